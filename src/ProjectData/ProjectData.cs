using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Qualeno.DataSource.TemplateData;


// ----- global ----- //
namespace Qualeno.DataSource.ProjectData
{
    #region Enum
    /// <summary>
    /// Items are stored by ordinal, so appending is safe but reordering would change stored values.
    /// </summary>
    public enum MaterialType : int
    {
        mtOther,
        mtVedio,
        mtStill,
        mtSound,
    };
    /// <summary>
    /// Ordinals run from 0 for Original to 8 for Left_Btm. Inserting a member would shift every
    /// value after it.
    /// </summary>
    public enum StillOrientationEnum : int
    {
        StillOrientation_Original,
        StillOrientation_Top_Left,
        StillOrientation_Top_Right,
        StillOrientation_Btm_Right,
        StillOrientation_Btm_Left,
        StillOrientation_Left_Top,
        StillOrientation_Right_Top,
        StillOrientation_Right_Btm,
        StillOrientation_Left_Btm,
    };
    public enum TimelineExportTypeEnum : int
    {
        Tet_drp,
        Tet_vce,
    };
    public enum ShakeState : int
    {
        BeforeShake,
        Shaking,
        AfterShake,
    };

    public enum TreeDStructureInfoEnum : int
    {
        TreeDStructureInfo_NoInfo,
        TreeDStructureInfo_SideBySide_LR,
        TreeDStructureInfo_SideBySide_RL,
        TreeDStructureInfo_TopAndBottom_LR,
        TreeDStructureInfo_TopAndBottom_RL,
        TreeDStructureInfo_FrameSequential_LR,
        TreeDStructureInfo_FrameSequential_RL,
    };

    public enum MaterialState : int
    {
        Wakeup,
        Sleep,
    }

    /// <summary>
    /// pltUseDummyForMissingMaterial tells a load to continue with placeholders when a material
    /// file is missing.
    /// </summary>
    public enum ProjectLoadType : int
    {
        pltNormal,
        pltUseDummyForMissingMaterial,
    }

    public enum TacticOrderOfMaterials : int
    {
        TemplateSet,
        Sequential,
        Random,
    }

    // parsed melody type
    public enum MelodyTypeEnum : int
    {
        MelodyType_Unknown = 0,
        MelodyType_Intro = 1,
        MelodyType_A = 2,
        MelodyType_B = 3,
        MelodyType_C = 4,
        MelodyType_D = 5,
        MelodyType_E = 6,
        MelodyType_F = 7,
        MelodyType_Sabi = 8,
        MelodyType_Solo = 9,
        MelodyType_Bridge = 10,
        MelodyType_SeMc = 16,
        MelodyType_Ending = 31,
    }

    #endregion 

    #region Delegate

    /// <summary>
    /// LoadStartHandler for shooting process <see cref="LoadStartHandler"/>
    /// </summary>
    public delegate void LoadStartHandler(Object Sender, ILoadEventArgs Param);

    /// <summary>
    /// LoadingHandler for shooting process <see cref="LoadingHandler"/>
    /// </summary>
    public delegate void LoadingHandler(Object Sender, ILoadEventArgs Param);

    /// <summary>
    /// LoadEndHandler for shooting process <see cref="LoadEndHandler"/>
    /// </summary>
    public delegate void LoadEndHandler(Object Sender, ILoadEventArgs Param);

    /// <summary>
    /// LoadErrorHandler for shooting process <see cref="LoadErrorHandler"/>
    /// </summary>
    public delegate void LoadErrorHandler(Object Sender, ILoadEventArgs Param);

    /// <summary>
    /// LoadCancelHandler for shooting process <see cref="LoadCancelHandler"/>
    /// </summary>
    public delegate void LoadCancelHandler(Object Sender);

    /// <summary>
    /// LoadSuspendHandler for shooting process <see cref="LoadSuspendHandler"/>
    /// </summary>
    public delegate void LoadSuspendHandler(Object Sender, IShakeEventArgs Param);

    /// <summary>
    /// LoadResumeHandler for shooting process <see cref="LoadResumeHandler"/>
    /// </summary>
    public delegate void LoadResumeHandler(Object Sender);

    /// <summary>
    /// LoadTimelineStartHandler for shooting process <see cref="LoadTimelineStartHandler"/>
    /// </summary>
    public delegate void LoadTimelineStartHandler(Object Sender, ILoadEventArgs Param);

    /// <summary>
    /// LoadTimelineEndHandler for shooting process <see cref="LoadTimelineEndHandler"/>
    /// </summary>
    public delegate void LoadTimelineEndHandler(Object Sender, ILoadEventArgs Param);



    /// <summary>
    /// ShakeStartHandler for shooting process <see cref="ShakeStartHandler"/>
    /// </summary>
    public delegate void ShakeStartHandler(Object Sender, IShakeEventArgs Param, [Out] ValueType IsCancel);

    /// <summary>
    /// ShakingHandler for shooting process <see cref="ShakingHandler"/>
    /// </summary>
    public delegate void ShakingHandler(Object Sender, IShakeEventArgs Param, [Out] ValueType IsCancel);

    /// <summary>
    /// ShakeEndHandler for shooting process <see cref="ShakeEndHandler"/>
    /// </summary>
    public delegate void ShakeEndHandler(Object Sender, IShakeEventArgs Param);


    /// <summary>
    /// ShakeErrorHandler for shooting process <see cref="ShakeErrorHandler"/>
    /// </summary>
    public delegate void ShakeErrorHandler(Object Sender, IShakeEventArgs Param);


    /// <summary>
    /// ShakeCanceledHandler for shooting process <see cref="ShakeCanceledHandler"/>
    /// </summary>
    public delegate void ShakeCanceledHandler(Object Sender);


    /// <summary>
    /// ShakeSuspendHandler for shooting process <see cref="ShakeSuspendHandler"/>
    /// </summary>
    public delegate void ShakeSuspendHandler(Object Sender, IShakeEventArgs Param);


    /// <summary>
    /// ShakeResumeHandler for shooting process <see cref="ShakeResumeHandler"/>
    /// </summary>
    public delegate void ShakeResumeHandler(Object Sender);
    #endregion

    #region Interface

    // ## Interface For Material
    /// <summary>
    /// Interface IMaterial <see cref="IMaterial"/>
    /// </summary>
    public interface IMaterial
    {
        String Filename { get; }

        MaterialType Type { get; }

        String DateTime { get; set; }

        UInt64 Timelength { get; }

        UInt64 FrameNum { get; }

        IList PriorityList { get; set; }

        String ProjectId { get; }

        StillOrientationEnum Orientation { get; set; }

        Boolean IsSourceMaterial { get; }

        UInt32 Framerate { get; }

        UInt32 FramerateBase { get; }

        UInt32 SamplingRate { get; }

        UInt32 Width { get; }

        UInt32 Height { get; }

        MaterialState DecoderState { get; set; }

        String Uuid { get; }

        Double Aspect { get; }

        /// <summary>
        /// Each range is a clip section of this material. The collection raises change
        /// notifications, so bound views update when ranges are added or removed.
        /// </summary>
        ObservableCollection<IRange> RangeCollection { get; }

        Double Longitude { get; set; }

        Double Latitude { get; set; }

        String MapDatum { get; set; }

        TreeDStructureInfoEnum TreeDFrameStructure {get;set;}

        Boolean IsNvJPS { get; }

        Boolean IsOriginal3D { get; }

        Boolean IsAvailablePath { get; set; }
    }

    /// <summary>
    /// Interface ISource <see cref="ISource"/>
    /// </summary>
    public interface ISource
    {
        /// <summary>
        /// range of current select state
        /// </summary>
        IRange ActiveRange { get; }

        /// <summary>
        /// Signed, unlike TotalRangeNum and the indexer, which leaves room for a negative index
        /// when no range is active.
        /// </summary>
        Int32 ActiveRangeIndex{ get; }
        
        /// <summary>
        /// range of current timeline state
        /// </summary>
        IRange TimelineRange { get; }

        /// <summary>
        /// range count
        /// </summary>
        UInt32 TotalRangeNum { get; }

        /// <summary>
        /// get range by index
        /// </summary>
        [IndexerName("TotalRangeList")]
        IRange this[UInt32 index] { get; }

        /// <summary>
        /// path of video file
        /// </summary>
        String VedioFile { get; }

        /// <summary>
        /// referecne to title object
        /// </summary>
        ITitle Title { get; set; }

        /// <summary>
        /// uuid of create each other
        /// </summary>
        String Uuid { get; }

        String SourceIndex { get; }

        /// <summary>
        /// reference to material object
        /// </summary>
        IMaterial Material { get; set; }

        /// <summary>
        /// refrence to AnchorPoint object
        /// </summary>
        IAnchorPoint AnchorPoint { get; set; }
        
   
    }

    // ## Interface For MatetrailInfo
    /// <summary>
    /// Interface IThumbnailImage
    /// </summary>
    public interface IThumbnailImage : IDisposable
    {
        WeakReference WeakImage { get; }

        Boolean IsWeakImage { get; }

        System.Windows.Media.ImageSource StrongImage { set; get; }

        UInt32 Width { get; }

        UInt32 Height { get; }

        UInt32 Bit { get; }

        UInt32 FrameIndex { get; }

        String Uuid { get; }

        System.Drawing.Image BitmapImage { get; set; }
    }

    /// <summary>
    /// Interface IMelody <see cref="IMelody"/>
    /// </summary>
    public interface IMelody
    {
        /// <summary>
        /// Melody Type of timing of material change
        /// </summary>
        MelodyTypeEnum Type { get; }

        /// <summary>
        /// Timing of material change
        /// </summary>
        UInt64 BeginPoint { get; }
    }

    /// <summary>
    /// Interface ILoadEventArgs <see cref="ILoadEventArgs"/>
    /// </summary>
    public interface ILoadEventArgs
    {
    }

    /// <summary>
    /// Interface IAnchorPoint <see cref="IAnchorPoint"/>
    /// </summary>
    public interface IAnchorPoint
    {
    }
    #endregion

    #region Interface For Clip
    /// <summary>
    /// Interface IRange <see cref="IRange"/>
    /// </summary>
    public interface IRange
    {
        /// <summary>
        /// BeginTimeStamp
        /// </summary>
        UInt64 TimeBegin { get; set; }

        /// <summary>
        /// BeginFrameindex
        /// </summary>
        UInt64 FrameBegin { get; set; }

        /// <summary>
        /// DurationTimeStamp
        /// </summary>
        UInt64 TimeDuration { get; set; }

        /// <summary>
        /// DurationFrameIndex
        /// </summary>
        UInt64 FrameDuration { get; set; }

        /// <summary>
        /// Source uuid , help to get source object
        /// </summary>
        String SourceId { get; }

        /// <summary>
        /// "To set Range without update corresponding parameters."
        /// </summary>
        Boolean OnlyModifyRange { get; set; }
    }
    #endregion

    #region Interface For Project
    /// <summary>
    /// Interface IProject <see cref="IProject"/>
    /// </summary>
    public interface IProject
    {
        UInt32 MaterialNum { get; }

        /// <summary>
        /// SpecialName with a get_ prefix lets some languages treat this as an indexed MaterialItem
        /// property, apart from the AudioItem indexer below.
        /// </summary>
        [SpecialName]
        IMaterial get_MaterialItem(UInt32 index);

        UInt32 AudioNum { get; }

        /// <summary>
        /// Named AudioItem, so this default indexer returns audio materials; visual materials come
        /// from get_MaterialItem. Both use a 0-based UInt32 index.
        /// </summary>
        [IndexerName("AudioItem")]
        IMaterial this[UInt32 index] { get; }

        ITimeline TimelineObject { get; }

        ITemplate TemplateObject { get; set; }


        String Filename { get; }

        String Uuid { get; }

        ShakeHandler TimelineHander { get; }

        ProjectLoadType LoadType { get; set; }

        String DefaultTitle { get; set; }

        
        VoiceType VoiceChoice { get; set; }

        String AudioFile { get; set; }

        UserAudioType AudioType { get; set; }

        AspectType Aspect { get; set; }

        VideoStandar VedioStandarType { get; set; }

        /// <summary>
        /// Signed, unlike the UInt64 lengths elsewhere, so a negative value can get through here.
        /// </summary>
        Int64 MovieLength { get; set; }

        TacticOrderOfMaterials TacticOrder { get; set; }

        Boolean BadShot { get; set; }

        UInt32 MixRate { get; set; }
    }

    /// <summary>
    /// Interface IShakeEventArgs <see cref="IShakeEventArgs"/>
    /// </summary>
    public interface IShakeEventArgs
    {
        /// <summary>
        /// remain length of timeline
        /// </summary>
        UInt64 RemainTimelength { get; }

        /// <summary>
        /// total length of timeline
        /// </summary>
        UInt64 TotalTimelength { get; }

        /// <summary>
        /// progress percent
        /// </summary>
        UInt64 Percent { get; }

        /// <summary>
        /// error code
        /// </summary>
        UInt64 ErrorCode { get; }

        /// <summary>
        /// state of project
        /// </summary>
        ShakeState State { get; }

        /// <summary>
        /// reference to project instance
        /// </summary>
        IProject Project { get; }

        IProcessControl ProcessControl { get; }

        /// <summary>
        /// Handlers may set IsCancel and IsSuspend, so these two are writable even though the
        /// progress fields are read-only.
        /// </summary>
        Boolean IsCancel { get; set; }

        Boolean IsSuspend { get; set; }
    }
    #endregion
}


// ----- render ----- //
namespace Qualeno.DataSource.RenderData
{
    #region Enum
    /// <summary>
    /// The numbers do not follow priority order: Idle is 3, Lowest is 4 and Normal is 5. Go by
    /// name, never by number or comparison.
    /// </summary>
    public enum ExportPriority : int
    {
        Above_Normal = 0,
        Below_Normal = 1,
        Highest = 2,
        Lowest = 4,
        Idle = 3,
        Time_Critical = 6,
        Normal = 5,
    };
    /// <summary>
    /// High byte is the group: 0x100 video, 0x110 MPEG family, 0x200 still image, 0x300 audio, and
    /// 0xF00 (3840) timeline. For example emt_Mpeg1 = 273 = 0x111. A new entry must keep to its
    /// group's range.
    /// </summary>
    public enum ExportMediaType : int
    {
        emt_Other = 0,
        emt_Avi = 256,
        emt_Dvavi = 257,
        emt_Wmv = 258,
        emt_Mp4 = 259,
        emt_Mpeg_other = 272,
        emt_Mpeg1 = 273,
        emt_Mpeg2Ps = 274,
        emt_Mmv = 275,
        emt_Hd1 = 276,
        emt_Hd2 = 277,
        emt_Bdav_Sesf = 278,
        emt_Bdav_Hd2 = 279,
        emt_MVC = 280,
        emt_Bmp = 512,
        emt_Jpeg = 513,
        emt_Png = 514,
        emt_Tiff = 515,
        emt_Wave = 768,
        emt_Ac3 = 769,
        emt_mp3 = 770,
        emt_Wma = 771,
        emt_Timeline = 3840,
    };
    public enum ExportStandar : int
    {
        esUnknown,
        esNtsc,
        esPal,
    };
    #endregion
}
