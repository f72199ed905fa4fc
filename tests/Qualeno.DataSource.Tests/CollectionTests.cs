/*
 * Uses small caller-side versions of ICategory and ITimeline that return null for every member the
 * tests don't read, so only behaviour from the library's base types is tested. Disposing a
 * CategoryCollection must dispose each category it holds and leave the collection empty. A
 * timeline must return one Uuid across reads, and it must differ from a second timeline's.
 */
using System.Collections.ObjectModel;
using Qualeno.DataSource.ProjectData;
using Qualeno.DataSource.TemplateData;
using Xunit;

namespace Qualeno.DataSource.Tests
{
    public class CollectionTests
    {
        /// <summary>
        /// A category as the library's caller hands one in; it records its own disposal.
        /// </summary>
        private sealed class Category : ICategory
        {
            public bool Disposed;
            public override string Uuid { get { return null; } }
            public override string Name { get { return null; } }
            public override string Id { get { return null; } }
            /// <summary>
            /// The flag is set whatever value the disposal passes in, so the test checks only that
            /// this overload is reached.
            /// </summary>
            protected override void Dispose(bool e) { Disposed = true; }
        }

        /// <summary>
        /// A timeline as the library's caller hands one in.
        /// </summary>
        private sealed class Timeline : ITimeline
        {
            public override string ProjectId { get { return null; } }
            public override TimelineExportTypeEnum ExportType { get; set; }
            public override ReadOnlyObservableCollection<IMelody> MelodyCollection { get { return null; } }
        }

        [Fact]
        public void CategoryCollectionDisposesTheCategoriesItHolds()
        {
            Category first = new Category();
            Category second = new Category();
            CategoryCollection categories = new CategoryCollection { first, second };

            categories.Dispose();

            Assert.True(first.Disposed);
            Assert.True(second.Disposed);
            // Disposing the items is not enough: the collection must also drop them.
            Assert.Empty(categories);
        }

        [Fact]
        public void EachTimelineHasItsOwnUuidUntilDisposed()
        {
            Timeline timeline = new Timeline();
            string uuid = timeline.Uuid;

            Assert.Equal(uuid, timeline.Uuid);
            // Timeline declares no Uuid, so the value comes from ITimeline, and a second instance
            // must get a different one.
            Assert.NotEqual(uuid, new Timeline().Uuid);
            timeline.Dispose();
        }
    }
}
