/*
 * Concrete template that stores its metadata in private fields and its titles through the
 * ITemplate collection base. Only AudioFile, AudioTitle, MovieLength and Timelength notify
 * subscribers, and only when the value changes; the other setters assign silently. HashCode joins
 * most metadata fields with the aspect, video-standard and voice settings from ITemplate into one
 * string. Disposal releases the TUuid, while the finalizer reaches only the base hook.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Qualeno.DataSource.TemplateData
{
    /// <summary>
    /// 模板
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class Template : ITemplate
    {
        /// <summary>
        /// Owned by this template and released in Dispose(true); Uuid reads its value.
        /// </summary>
        private readonly TUuid m_Uuid = new TUuid(); // uuid
        private string m_Name;                      // 模板名
        private string m_Id;                        // 模板Id
        private string m_CategoryId;                // 所属模板分类Id
        private string m_Description;               // 模板注释
        private string m_MovieFile;                 // 模板预览视频文件
        private string m_AudioFile;                 // 模板使用的语音
        private string m_AudioTitle;
        private long m_MovieLength;                 //影片长度
        private string m_PictureFile;               // 模板预览图片文件
        private UInt64 m_Timelength;                // 模板时间长度
        private UInt32 m_SceneNum;                  // 场数
        private string m_BackgroundFile;            // 背景图片文件
        private string m_Channel;                   //音频通道ID
        private IList m_SortList;          //排序类型列表
        private UInt32 m_Sort;
        private string m_ThumbnailPath;
        private string m_Stereoscopic;
        /// <summary>
        /// Runs only when Dispose() was not called, since Dispose() suppresses finalization; it
        /// passes false so m_Uuid is left alone.
        /// </summary>
        ~Template()
        {
            Dispose(false);
        }
        #region ITemplate 成员

        public override string Uuid
        {
            get { return m_Uuid.Uuid; }
        }

        public override string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public override string Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        public override string CategoryId
        {
            get { return m_CategoryId; }
            set { m_CategoryId = value; }
        }

        public override string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public override string MovieFile
        {
            get { return m_MovieFile; }
            set { m_MovieFile = value; }
        }

        public override string AudioFile
        {
            get { return m_AudioFile; }
            set 
            {
                // String equality compares text, so assigning the same text again raises nothing;
                // null to null also counts as equal.
                if (m_AudioFile != value )
                {
                    m_AudioFile = value;
                    Fire_PropertyChange("AudioFile", value);
                }
            }
        }

        public override string AudioTitle
        {
            get { return m_AudioTitle; }
            set 
            {
                if (m_AudioTitle != value)
                {
                    m_AudioTitle = value;
                    Fire_PropertyChange("AudioTitle", value);
                }
            }
        }

        /// <summary>
        /// Declared virtual here rather than overriding a base member; a change raises
        /// "MovieLength" with the boxed long.
        /// </summary>
        public virtual long MovieLength
        {
            get { return m_MovieLength; }
            set 
            {
                if (m_MovieLength != value)
                {
                    m_MovieLength = value;
                    Fire_PropertyChange("MovieLength", value);
                    
                } 
            }
        }

        public override string PictureFile
        {
            get { return m_PictureFile; }
            set { m_PictureFile = value; }
        }

        /// <summary>
        /// Timelength is left out of HashCode, so changing it notifies subscribers without changing
        /// the hash.
        /// </summary>
        public override UInt64 Timelength
        {
            get { return m_Timelength; }
            set 
            {
                if (m_Timelength != value)
                {
                    m_Timelength = value;
                    Fire_PropertyChange("Timelength", value);
                } 
            }
        }

        public override UInt32 SceneNum
        {
            get { return m_SceneNum; }
            set { m_SceneNum = value; }
        }

        public override string HashCode
        {
            get
            {
                // Null fields add nothing to the concatenation and MovieLength is written in
                // decimal; e.g. Name "Intro", Id "7", MovieLength 250, other strings null and the
                // base defaults give "Intro7250at4_3vsUnknownvtTemplate".
                return
                (string.Concat(m_Name, m_Id)+m_CategoryId+ m_MovieFile+ m_AudioFile+ m_AudioTitle+
                m_MovieLength+ m_PictureFile+// m_Timelength 在切换 CG时会修改timelenth
                m_AspectType.ToString()+ m_VedioStandar.ToString() + m_VoiceType.ToString());
            }
        }

        public override string BackgroundFile
        {
            get { return m_BackgroundFile; }
            set { m_BackgroundFile = value; }
        }

        public override string MusicChannelID
        {
            get { return m_Channel; }
            // A null assignment is ignored and the previous channel id is kept.
            set { if (null != value)
            { m_Channel = value; }}
        }

        public override string Stereoscopic
        {
            get { return m_Stereoscopic; }
            set { m_Stereoscopic = value; }
        }

        public override IList SortList
        {
            get
            {
                // Created on first read, so callers always receive a list and may add to it
                // directly.
                if (null == m_SortList)
                {
                    m_SortList = new ArrayList();
                }
                return m_SortList;
            }
        }

        public override UInt32 Sort
        {
            get { return m_Sort; }
            set { m_Sort = value; }
        }

        public override string ThumbnailPath
        {
            get { return m_ThumbnailPath; }
            set { m_ThumbnailPath = value; }
        }
        #endregion

        /// <summary>
        /// Raises through the protected m_PropertyChanged from ITemplate, the same handler list
        /// that subscribers joined through INotifyPropertyChanged.
        /// </summary>
        private void Fire_PropertyChange(string Key, object Value)
        {

            // Copies the delegate before testing it, so a handler removed between the test and the
            // call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = m_PropertyChanged;
            if (null != handler)
            {
                QualenoPropertyChangedArgs e = new QualenoPropertyChangedArgs(Key);
                e.Value = Value;
                handler(this, e);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block releases m_Uuid even if the base disposal throws.
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    m_Uuid.Dispose();
                }
            }
            else
            {
                // Finalizer path: only the base hook runs.
                base.Dispose(false);
            }
        }

    }

}
