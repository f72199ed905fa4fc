/*
 * Abstract observable collection of ISource items that adds a project id, an export type, a
 * read-only melody collection and a per-instance uuid. Dispose(true) releases the TUuid behind
 * Uuid, and Dispose() then suppresses finalization.
 */
using System;
using System.Collections.ObjectModel;

namespace Qualeno.DataSource.ProjectData
{
    /// <summary>
    /// 源集合
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public abstract class ITimeline : ObservableCollection<ISource>, IDisposable
    {
        private readonly TUuid m_Uuid = new TUuid();

        public abstract string ProjectId { get; }
        public abstract TimelineExportTypeEnum ExportType { get; set; }

        public abstract ReadOnlyObservableCollection<IMelody> MelodyCollection { get; }

        /// <summary>
        /// Virtual, so a subclass may replace the uuid taken from m_Uuid.
        /// </summary>
        public virtual string Uuid { get { return m_Uuid.Uuid; } }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_Uuid.Dispose();
            }

        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
