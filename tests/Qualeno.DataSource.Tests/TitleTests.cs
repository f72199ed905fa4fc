/*
 * Tests Title's notification rules through Notifications: the key each setter reports, including
 * StrColor and StrSize for TextColor and TextSize. Setting an unchanged value stays silent, except
 * for Font and IsOver, which report even then. Reading Description or Font also raises a change.
 * Comment and Description share one text, Default values are stored without any report, and the
 * two in/out point objects are each created once.
 */
using Qualeno.DataSource.TemplateData;
using Xunit;

namespace Qualeno.DataSource.Tests
{
    public class TitleTests
    {
        [Fact]
        public void EachSetterReportsItsKeyWithTheNewValue()
        {
            Title title = new Title();
            Notifications notifications = new Notifications(title);

            title.Name = "Opening";
            title.Description = "Welcome";
            title.Font = "Serif";
            title.Id = "T1";
            title.TextColor = 1;
            title.TextSize = 2;
            title.EdgeColor = 3;
            title.EdgeSize = 4;
            title.ShadowColor = 5;
            // The negative values show that ShadowBlur and both offsets hold signed numbers.
            title.ShadowBlur = -6;
            title.ShadowOffsetX = -7;
            title.ShadowOffsetY = 8;
            title.IsBold = true;
            title.IsItalic = true;
            title.IsOver = true;

            // Values are joined as text, so the booleans appear as True, not true.
            Assert.Equal(new[] { "Name=Opening", "Description=Welcome", "Font=Serif", "Id=T1",
                "StrColor=1", "StrSize=2", "EdgeColor=3", "EdgeSize=4", "ShadowColor=5",
                "ShadowBlur=-6", "ShadowOffsetX=-7", "ShadowOffsetY=8", "IsBold=True",
                "IsItalic=True", "IsOver=True" }, notifications.Seen);
            Assert.True(title.IsOver);
        }

        [Fact]
        public void UnchangedValuesRaiseNothingButFontAndIsOverAlwaysRaise()
        {
            Title title = new Title();
            Notifications notifications = new Notifications(title);

            title.Name = null;
            title.Description = null;
            title.Font = null;
            title.Id = null;
            // Each of these is set to its starting value, so setters that skip unchanged values
            // must raise nothing.
            title.TextColor = 0;
            title.TextSize = 0;
            title.EdgeColor = 0;
            title.EdgeSize = 0;
            title.ShadowColor = 0;
            title.ShadowBlur = 0;
            title.ShadowOffsetX = 0;
            title.ShadowOffsetY = 0;
            title.IsBold = false;
            title.IsItalic = false;
            title.IsOver = false;

            // Font reports even when null is set over null, and the value after "=" is empty
            // because concatenating null yields an empty string; IsOver reports False the same
            // way.
            Assert.Equal(new[] { "Font=", "IsOver=False" }, notifications.Seen);
        }

        [Fact]
        public void ReadingDescriptionOrFontRaisesAndCommentSharesTheTextSilently()
        {
            Title title = new Title();
            Notifications notifications = new Notifications(title);

            // Setting Comment raises nothing; only the reads below do.
            title.Comment = "Welcome";
            Assert.Empty(notifications.Seen);
            Assert.Equal("Welcome", title.Description);
            Assert.Null(title.Font);
            // Reading Description raised "Comment" with the title object as value, so its ToString
            // appears. Reading Font raised "Font" with null. A handler that reads either property
            // would therefore raise the event again from inside itself.
            Assert.Equal(new[] { "Comment=" + title, "Font=" }, notifications.Seen);

            title.Description = "Goodbye";
            // Setting Description and reading Comment shows that both properties use one stored
            // text.
            Assert.Equal("Goodbye", title.Comment);
        }

        [Fact]
        public void DefaultValuesAreSilentAndReadBackAsSet()
        {
            Title title = new Title();
            Notifications notifications = new Notifications(title);

            title.DefaultFont = "Serif";
            title.DefaultTextColor = 1;
            title.DefaultShadowBlur = -2;
            title.DefaultIsBold = true;
            title.DefaultIsOver = true;

            Assert.Empty(notifications.Seen);
            Assert.Equal("Serif", title.DefaultFont);
            // DefaultTextColor is ulong and DefaultShadowBlur is long, so the literals carry UL
            // and L to match for Assert.Equal.
            Assert.Equal(1UL, title.DefaultTextColor);
            Assert.Equal(-2L, title.DefaultShadowBlur);
            Assert.True(title.DefaultIsBold);
            Assert.True(title.DefaultIsOver);
        }

        [Fact]
        public void InOutPointsAreCreatedOnceAndKept()
        {
            Title title = new Title();
            // InOut is created on first read and kept, so the OutPoint set here is still there on
            // later reads.
            title.InOut.OutPoint = 90;

            Assert.Same(title.InOut, title.InOut);
            Assert.Equal(90UL, title.InOut.OutPoint);
            Assert.Same(title.InOutSec, title.InOutSec);
            // InOut and InOutSec are separate objects, so setting one leaves the other unchanged.
            Assert.NotSame(title.InOut, title.InOutSec);
        }

        [Fact]
        public void EachTitleHasItsOwnUuidUntilDisposed()
        {
            Title title = new Title();
            string uuid = title.Uuid;

            Assert.Equal(uuid, title.Uuid);
            // A second title gets a different Uuid, while repeated reads of one title return the
            // same value.
            Assert.NotEqual(uuid, new Title().Uuid);
            title.Dispose();
        }
    }
}
