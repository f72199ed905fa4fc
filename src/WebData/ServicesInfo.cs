/*
 * Holds a mutable description of one service: its identity and display fields (name, id, icon,
 * order), a content type, numeric limits on size, file count, duration and dimensions, a boolean
 * flag, and a list of supported content types. Each scalar property is a plain getter and setter
 * over its backing field, with no validation, so callers fill the object in after construction.
 * The supported-types list has only a getter and is created on first read, so callers add to the
 * returned list instead of assigning one.
 */
namespace Qualeno.DataSource.WebData
{
    using System;
    using System.Collections.Generic;

    public sealed class ServicesInfo : IServicesInfo, IDisposable
    {
        private string m_ContentType;
        private string m_Icon;
        private string m_Name;
        private uint m_Order;
        private string m_ServiceId;
        /// <summary>
        /// Unlike the other limits, this is a ulong, so it can hold sizes above 4,294,967,295.
        /// </summary>
        private ulong m_MaxSize;
        private uint m_MaxFiles;
        private bool m_SupportWide;
        private uint m_MaxDuration;
        private uint m_MaxHeight;
        private uint m_MaxWidth;
        private IList<string> m_SupportContentTypeList;

        /// <summary>
        /// Sets each field to null, zero or false, which are the runtime defaults anyway, so the
        /// object cannot tell a limit that was never set from one explicitly set to 0.
        /// </summary>
        public ServicesInfo()
        {
            this.m_ContentType = null;
            this.m_Icon = null;
            this.m_Name = null;
            this.m_Order = 0;
            this.m_ServiceId = null;
            this.m_MaxSize = 0;
            this.m_MaxFiles = 0;
            this.m_SupportWide = false;
            this.m_MaxDuration = 0;
            this.m_MaxHeight = 0;
            this.m_MaxWidth = 0;
            this.m_SupportContentTypeList = null;
        }

        public string ContentType
        {
            get
            {
                return this.m_ContentType;
            }
            set
            {
                this.m_ContentType = value;
            }
        }

        public string Icon
        {
            get
            {
                return this.m_Icon;
            }
            set
            {
                this.m_Icon = value;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        public uint Order
        {
            get
            {
                return this.m_Order;
            }
            set
            {
                this.m_Order = value;
            }
        }

        public string ServiceId
        {
            get
            {
                return this.m_ServiceId;
            }
            set
            {
                this.m_ServiceId = value;
            }
        }

        public ulong MaxSize
        {
            get
            {
                return this.m_MaxSize;
            }
            set
            {
                this.m_MaxSize = value;
            }
        }

        public uint MaxFiles
        {
            get
            {
                return this.m_MaxFiles;
            }
            set
            {
                this.m_MaxFiles = value;
            }
        }

        public bool SupportWide
        {
            get
            {
                return this.m_SupportWide;
            }
            set
            {
                this.m_SupportWide = value;
            }
        }

        public uint MaxDuration
        {
            get
            {
                return this.m_MaxDuration;
            }
            set
            {
                this.m_MaxDuration = value;
            }
        }

        public uint MaxHeight
        {
            get
            {
                return this.m_MaxHeight;
            }
            set
            {
                this.m_MaxHeight = value;
            }
        }

        public uint MaxWidth
        {
            get
            {
                return this.m_MaxWidth;
            }
            set
            {
                this.m_MaxWidth = value;
            }
        }

        /// <summary>
        /// Every read returns the same list instance, so additions persist: after Add("x") on one
        /// read, a later read reports Count 1.
        /// </summary>
        public IList<string> SupportContentTypeList
        {
            get
            {
                // The field stays null until the first read, and only this getter creates the
                // list.
                if(this.m_SupportContentTypeList == null)
                {
                    this.m_SupportContentTypeList = new List<string>();
                }
                return this.m_SupportContentTypeList;
            }
        }

        protected void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Forwards to Dispose(true), then asks the runtime not to finalize this object; no field
        /// is cleared, so properties keep their values after disposal.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
