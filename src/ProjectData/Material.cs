/*
 * Holds the descriptive values of one material (file name, timing, frame and sampling rates, size,
 * location, 3D flags) together with its ranges and priority list, mostly as plain get/set pairs.
 * Only PriorityList, Orientation, DecoderState, RangeCollection and TreeDFrameStructure raise
 * change notifications through the base class; the other properties change silently. Orientation
 * depends on Type, so Type must be set first. Disposing with disposing true empties the ranges and
 * the priority list, then runs the base disposal, then disposes the Uuid holder, and each step
 * still runs if an earlier one throws.
 */
namespace Qualeno.DataSource.ProjectData
{
    using System;
    using System.Collections;
    using System.Collections.ObjectModel;

    public sealed partial class Material : PropertyChanged, IMaterial
    {
        /// <summary>
        /// Created once in the constructor and disposed last in Dispose; the Uuid property exposes
        /// only its string, so the identity stays the same for the object's life.
        /// </summary>
        private readonly TUuid m_Uuid;
        private string m_Filename;
        private string m_DateTime;
        private ulong m_Timelength;
        private ulong m_FrameNum;
        private uint m_Framerate;
        private uint m_FramerateBase;
        private uint m_SamplingRate;
        private uint m_Width;
        private uint m_Height;
        private MaterialType m_Type;
        private bool m_IsSourceMaterial;
        /// <summary>
        /// Left null until PriorityList is first read, which is why ReleaseResources has to check
        /// it for null.
        /// </summary>
        private IList m_PriorityList;
        private string m_ProjectId;
        private StillOrientationEnum m_Orientation;
        private MaterialState m_State;
        private double m_Aspect;
        /// <summary>
        /// Never null: it is set in the constructor and the setter refuses null, so
        /// ReleaseResources can call Clear on it without a check.
        /// </summary>
        private ObservableCollection<IRange> m_RangeCollection;
        private double m_Longitude;
        private double m_Latitude;
        private string m_MapDatum;
        private TreeDStructureInfoEnum m_TreeDStructureInfo;
        private bool m_IsOriginal3D;
        private bool m_IsAvailablePath;
        private bool m_IsNvJPS;

        /// <summary>
        /// Starts with its own Uuid and an empty range collection for callers to add ranges to.
        /// </summary>
        public Material()
        {
            this.m_Uuid = new TUuid();
            this.m_RangeCollection = new ObservableCollection<IRange>();
        }

        public string Filename
        {
            get
            {
                return this.m_Filename;
            }
            set
            {
                this.m_Filename = value;
            }
        }

        public MaterialType Type
        {
            get
            {
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }

        public string DateTime
        {
            get
            {
                return this.m_DateTime;
            }
            set
            {
                this.m_DateTime = value;
            }
        }

        public ulong Timelength
        {
            get
            {
                return this.m_Timelength;
            }
            set
            {
                this.m_Timelength = value;
            }
        }

        public ulong FrameNum
        {
            get
            {
                return this.m_FrameNum;
            }
            set
            {
                this.m_FrameNum = value;
            }
        }

        public IList PriorityList
        {
            // Created lazily as an empty ArrayList on first read, so callers never get null;
            // assigning null only means the next read makes a new empty list.
            get
            {
                if (null == this.m_PriorityList)
                {
                    this.m_PriorityList = new ArrayList();
                }
                return this.m_PriorityList;
            }
            set
            {
                // The notification is raised on every assignment, even when the same list is
                // assigned again.
                this.m_PriorityList = value;
                base.Fire_PropertyChanged("PriorityList", value);
            }
        }

        public string ProjectId
        {
            get
            {
                return this.m_ProjectId;
            }
            set
            {
                this.m_ProjectId = value;
            }
        }

        public StillOrientationEnum Orientation
        {
            get
            {
                return this.m_Orientation;
            }
            set
            {
                // The assignment is dropped, with no notification, unless Type is already mtStill;
                // for example, setting Orientation on a new Material whose Type was never set
                // leaves it unchanged. An equal value also raises nothing.
                if ((this.m_Orientation != value) && (MaterialType.mtStill == this.m_Type))
                {
                    this.m_Orientation = value;
                    base.Fire_PropertyChanged("Orientation", value);
                }
            }
        }

        public bool IsSourceMaterial
        {
            get
            {
                return this.m_IsSourceMaterial;
            }
            set
            {
                this.m_IsSourceMaterial = value;
            }
        }

        public uint Framerate
        {
            get
            {
                return this.m_Framerate;
            }
            set
            {
                this.m_Framerate = value;
            }
        }

        public uint FramerateBase
        {
            get
            {
                return this.m_FramerateBase;
            }
            set
            {
                this.m_FramerateBase = value;
            }
        }

        public uint SamplingRate
        {
            get
            {
                return this.m_SamplingRate;
            }
            set
            {
                this.m_SamplingRate = value;
            }
        }

        public uint Width
        {
            get
            {
                return this.m_Width;
            }
            set
            {
                this.m_Width = value;
            }
        }

        public uint Height
        {
            get
            {
                return this.m_Height;
            }
            set
            {
                this.m_Height = value;
            }
        }

        public MaterialState DecoderState
        {
            get
            {
                return this.m_State;
            }
            set
            {
                if (this.m_State != value)
                {
                    this.m_State = value;
                    // Listeners see the property name State, not DecoderState, and only when the
                    // value actually changes.
                    base.Fire_PropertyChanged("State", value);
                }
            }
        }

        public string Uuid
        {
            get
            {
                return this.m_Uuid.Uuid;
            }
        }

        public double Aspect
        {
            get
            {
                return this.m_Aspect;
            }
            set
            {
                this.m_Aspect = value;
            }
        }

        public ObservableCollection<IRange> RangeCollection
        {
            get
            {
                return this.m_RangeCollection;
            }
            set
            {
                // A null value is ignored, the current collection is kept, and no notification is
                // raised.
                if (null != value)
                {
                    // The old collection is disposed only when it is empty and implements
                    // IDisposable; a non-empty one is replaced without disposal and keeps its
                    // items.
                    if (0 == this.m_RangeCollection.Count)
                    {
                        IDisposable disposable = this.m_RangeCollection as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                    this.m_RangeCollection = value;
                    base.Fire_PropertyChanged("RangeCollection", value);
                }
            }
        }

        public double Longitude
        {
            get
            {
                return this.m_Longitude;
            }
            set
            {
                this.m_Longitude = value;
            }
        }

        public double Latitude
        {
            get
            {
                return this.m_Latitude;
            }
            set
            {
                this.m_Latitude = value;
            }
        }

        public string MapDatum
        {
            get
            {
                return this.m_MapDatum;
            }
            set
            {
                this.m_MapDatum = value;
            }
        }

        public TreeDStructureInfoEnum TreeDFrameStructure
        {
            get
            {
                return this.m_TreeDStructureInfo;
            }
            set
            {
                if (this.m_TreeDStructureInfo != value)
                {
                    this.m_TreeDStructureInfo = value;
                    // Notified under the name dimensionMode rather than the property name, and
                    // only on a real change.
                    base.Fire_PropertyChanged("dimensionMode", value);
                }
            }
        }

        /// <summary>
        /// Read-only here; SetIsOriginal3D changes it without any change notification.
        /// </summary>
        public bool IsOriginal3D
        {
            get
            {
                return this.m_IsOriginal3D;
            }
        }

        public bool IsAvailablePath
        {
            get
            {
                return this.m_IsAvailablePath;
            }
            set
            {
                this.m_IsAvailablePath = value;
            }
        }

        /// <summary>
        /// Read-only here; SetIsNvJPS changes it without any change notification.
        /// </summary>
        public bool IsNvJPS
        {
            get
            {
                return this.m_IsNvJPS;
            }
        }

        public void SetIsOriginal3D(bool bIsOriginal3D)
        {
            this.m_IsOriginal3D = bIsOriginal3D;
        }

        public void SetIsNvJPS(bool bIsNvJPS)
        {
            this.m_IsNvJPS = bIsNvJPS;
        }

        /// <summary>
        /// Empties the range collection and the priority list.
        /// </summary>
        private void ReleaseResources()
        {
            this.m_RangeCollection.Clear();
            if (null != this.m_PriorityList)
            {
                this.m_PriorityList.Clear();
            }
        }

        protected sealed override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Nested finally blocks make sure the base disposal still runs if clearing the
                // collections throws, and that the Uuid is disposed even if the base disposal
                // throws.
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        // Runs last, after the base disposal, whether or not that disposal threw.
                        this.m_Uuid.Dispose();
                    }
                }
            }
            else
            {
                // On the non-disposing path only the base class is called; the collections and the
                // Uuid are not touched.
                base.Dispose(false);
            }
        }
    }
}
