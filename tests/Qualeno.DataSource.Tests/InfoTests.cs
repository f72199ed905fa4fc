/*
 * Builds a three-level PMBLabel tree through the concrete class and reads it back only through
 * IPMBLabel, including the colour exposed as ValueType and each node's child list. It also checks
 * that ServicesInfo hands out the same content-type list on every read.
 */
using Qualeno.DataSource.PMBData;
using Qualeno.DataSource.WebData;
using Xunit;

namespace Qualeno.DataSource.Tests
{
    public class InfoTests
    {
        [Fact]
        public void LabelTreeReadsBackThroughIPMBLabel()
        {
            PMBLabel root = new PMBLabel { LabelName = "Trips", LabelColor = 0xFF0000 };
            PMBLabel child = new PMBLabel { Level = 1, LabelName = "Beach", IsChecked = true };
            root.ChildLabelList.Add(child);
            child.ChildLabelList.Add(new PMBLabel { Level = 2, LabelName = "Sunset" });

            IPMBLabel tree = root;
            // LabelColor is typed ValueType in the interface, so the boxed colour is compared by
            // value with the int literal.
            Assert.Equal(0xFF0000, tree.LabelColor);
            IPMBLabel beach = Assert.Single(tree.ChildLabelList);
            Assert.Equal("Beach", beach.LabelName);
            Assert.True(beach.IsChecked);
            IPMBLabel sunset = Assert.Single(beach.ChildLabelList);
            // Level is UInt32, hence the 2u literal; the root's Level is never set.
            Assert.Equal(2u, sunset.Level);
            Assert.Equal("Sunset", sunset.LabelName);
            // A leaf still returns a list that is empty, not null.
            Assert.Empty(sunset.ChildLabelList);
        }

        [Fact]
        public void SupportContentTypeListIsCreatedOnFirstReadAndKept()
        {
            IServicesInfo service = new ServicesInfo();
            // The list is read once to add and again to compare, so the test passes only if the
            // second read returns the same list, not a fresh empty one.
            service.SupportContentTypeList.Add("video/mp4");

            Assert.Equal(new[] { "video/mp4" }, service.SupportContentTypeList);
        }
    }
}
