using System;

namespace Qualeno.DataSource.PreviewData
{
    #region IPreviewEventArgs
    /// <summary>
    /// Args passed with every preview event
    /// </summary>
    public interface IPreviewEventArgs
    {
    }
    #endregion

    #region PreviewErrorHandler
    /// <summary>
    /// ErrorHandler for preview process
    /// </summary>
    public delegate void PreviewErrorHandler(Object Sender, IPreviewEventArgs Param);
    #endregion

    #region PreviewStartHandler
    /// <summary>
    /// StartHandler for preview process
    /// </summary>
    public delegate void PreviewStartHandler(Object Sender, IPreviewEventArgs Param);
    #endregion

    #region PreviewEndHandler
    /// <summary>
    /// EndHandler for preview process
    /// </summary>
    public delegate void PreviewEndHandler(Object Sender, IPreviewEventArgs Param);
    #endregion

    #region PreviewSeefrontFaceDetectHandler
    /// <summary>
    /// DetectHandler for shooting process
    /// </summary>
    public delegate void PreviewSeefrontFaceDetectHandler(Object Sender, IPreviewEventArgs Param);
    #endregion

    #region PreviewStopHandler
    /// <summary>
    /// StopHandler for preview process
    /// </summary>
    public delegate void PreviewStopHandler(Object Sender, IPreviewEventArgs Param);
    #endregion

    #region PreviewPlayHandler
    /// <summary>
    /// PlayHandler for preview process
    /// </summary>
    public delegate void PreviewPlayHandler(Object Sender, IPreviewEventArgs Param);
    #endregion

    #region PreviewLoopHandler
    /// <summary>
    /// LoopHandler for preview process
    /// </summary>
    public delegate void PreviewLoopHandler(Object Sender, IPreviewEventArgs Param);
    #endregion

    #region PreviewSeekHandler
    /// <summary>
    /// SeekHandler for preview process
    /// </summary>
    public delegate void PreviewSeekHandler(Object Sender, IPreviewEventArgs Param);
    #endregion

}
