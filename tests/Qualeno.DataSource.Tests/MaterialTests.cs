/*
 * Tests how Material reports changes, through the shared Notifications recorder. The recorder is
 * attached after Type is set, so setting the type is never recorded. The tests fix the keys used,
 * e.g. "State" for DecoderState and "dimensionMode" for TreeDFrameStructure. Orientation is taken
 * only for stills, and unchanged values and a null RangeCollection report nothing. PriorityList
 * reports on every set, and Dispose empties both collections.
 */
using System.Collections;
using System.Collections.ObjectModel;
using Qualeno.DataSource.ProjectData;
using Xunit;

namespace Qualeno.DataSource.Tests
{
    public class MaterialTests
    {
        [Fact]
        public void StillMaterialReportsItsChangesUnderTheirKeys()
        {
            Material material = new Material();
            material.Type = MaterialType.mtStill;
            // Attached after Type, so only the three sets below are recorded.
            Notifications notifications = new Notifications(material);

            material.Orientation = StillOrientationEnum.StillOrientation_Right_Top;
            material.DecoderState = MaterialState.Sleep;
            material.TreeDFrameStructure = TreeDStructureInfoEnum.TreeDStructureInfo_SideBySide_LR;

            Assert.Equal(StillOrientationEnum.StillOrientation_Right_Top, material.Orientation);
            // Two of the three keys differ from the property names, so listeners must match these
            // strings, not the property names.
            Assert.Equal(new[] { "Orientation=StillOrientation_Right_Top", "State=Sleep",
                "dimensionMode=TreeDStructureInfo_SideBySide_LR" }, notifications.Seen);
            Assert.NotEqual(material.Uuid, new Material().Uuid);
        }

        [Fact]
        public void OrientationIsTakenOnlyForStillsAndUnchangedValuesRaiseNothing()
        {
            Material material = new Material();
            material.Type = MaterialType.mtVedio;
            Notifications notifications = new Notifications(material);

            material.Orientation = StillOrientationEnum.StillOrientation_Left_Btm;
            // For a video the set is dropped and the getter still returns
            // StillOrientation_Original, which this test treats as the starting value.
            Assert.Equal(StillOrientationEnum.StillOrientation_Original, material.Orientation);

            material.Type = MaterialType.mtStill;
            material.Orientation = StillOrientationEnum.StillOrientation_Original;
            material.DecoderState = MaterialState.Wakeup;
            material.TreeDFrameStructure = TreeDStructureInfoEnum.TreeDStructureInfo_NoInfo;
            // Each set assigns the value already held, so nothing may be reported; the change of
            // Type to mtStill above must stay silent as well.
            Assert.Empty(notifications.Seen);
        }

        [Fact]
        public void RangeCollectionIgnoresNullAndPriorityListNotifiesOnEverySet()
        {
            Material material = new Material();
            Notifications notifications = new Notifications(material);
            ObservableCollection<IRange> first = material.RangeCollection;

            material.RangeCollection = null;
            // Assigning null keeps the existing collection and raises nothing.
            Assert.Same(first, material.RangeCollection);
            Assert.Empty(notifications.Seen);

            ObservableCollection<IRange> ranges = new ObservableCollection<IRange>();
            material.RangeCollection = ranges;
            Assert.Same(ranges, material.RangeCollection);

            IList priorities = new ArrayList();
            material.PriorityList = priorities;
            material.PriorityList = priorities;
            // PriorityList reports both sets of the same list, unlike the other setters here; the
            // expected strings use each collection's ToString, which for these two types is the
            // type name.
            Assert.Equal(new[] { "RangeCollection=" + ranges, "PriorityList=" + priorities,
                "PriorityList=" + priorities }, notifications.Seen);
        }

        [Fact]
        public void DisposeEmptiesRangesAndPriorities()
        {
            Material material = new Material();
            // ObservableCollection accepts a null item, and the test only counts items after
            // Dispose.
            material.RangeCollection.Add(null);
            material.PriorityList.Add(1);

            material.Dispose();

            Assert.Empty(material.RangeCollection);
            Assert.Empty(material.PriorityList);
        }
    }
}
