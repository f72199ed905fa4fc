/*
 * Declares the template data model: InOutPoint holds an in and an out position, ITemplate is an
 * observable collection of ITitle with abstract template metadata and change notification, and
 * ICategory is an observable collection of ITemplate. ITemplate keeps subscribers in the protected
 * m_PropertyChanged so subclasses can raise their own notifications, while the same handlers also
 * receive the collection's built-in changes. The aspect, video-standard and voice fields start at
 * fixed defaults in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Qualeno.DataSource.TemplateData
{
    public class InOutPoint
    {
        public UInt64 InPoint;
        public UInt64 OutPoint;
        public InOutPoint()
        {
            this.InPoint = 0;
            this.OutPoint = 0;
        }
    }
    /// <summary>
    /// 模板集合
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public abstract class ITemplate : ObservableCollection<ITitle>, IDisposable, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged 成员
        /// <summary>
        /// Explicit event, so only code holding an INotifyPropertyChanged reference can subscribe;
        /// subclasses raise it through m_PropertyChanged, and the collection's own Count and Item[]
        /// changes reach it too.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_PropertyChanged, value);
                // Hooks the same handler into the event ObservableCollection raises on its own, so
                // one subscription covers both sources.
                PropertyChanged += value;
            }
            remove
            {
                // Removes from both lists so an unsubscribed handler stops getting either kind of
                // notification; removing a handler that was never added leaves both unchanged.
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_PropertyChanged, value);
                PropertyChanged -= value;
            }
        }
        #endregion
        /// <summary>
        /// Protected so subclasses such as Template can raise through it; it holds only handlers
        /// added via the interface event.
        /// </summary>
        protected PropertyChangedEventHandler m_PropertyChanged;
        protected AspectType m_AspectType;
        protected VideoStandar m_VedioStandar;
        protected VoiceType m_VoiceType;
        public ITemplate()
        {
            // These three values feed Template.HashCode, so changing a default changes the hash of
            // every new template.
            m_AspectType = AspectType.at4_3;
            m_VedioStandar = VideoStandar.vsUnknown;
            m_VoiceType = VoiceType.vtTemplate;
        }
        
        public abstract string Uuid { get; }

        public abstract string Name { get; set; }

        public abstract string Id { get; set; }

        public abstract string CategoryId { get; set; }

        public abstract string Description { get; set; }

        public abstract string MovieFile { get; set; }

        public abstract string AudioFile { get; set; }

        public abstract string AudioTitle { get; set; }

        public abstract string PictureFile { get; set; }

        public abstract UInt64 Timelength { get; set; }

        public abstract UInt32 SceneNum { get; set; }

        public abstract string HashCode { get; }

        public abstract string BackgroundFile { get; set; }

        public abstract string MusicChannelID { get; set; }

        public abstract string Stereoscopic { get; set; }

        public abstract System.Collections.IList SortList { get; }

        public abstract UInt32 Sort { get; set; }

        public abstract string ThumbnailPath { get; set; }

        /// <summary>
        /// Empty hook; overrides release their own resources, and Dispose() calls it with true
        /// before suppressing finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// 模板分类集合, 内部元素用最小封装,可避免循环依赖
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public abstract class ICategory : ObservableCollection<ITemplate>, IDisposable
    {
        public abstract string Uuid { get; }
        public abstract string Name { get; }
        public abstract string Id { get; }

        public ICategory()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
