using System;

namespace Qualeno.DataSource.PreviewData
{
    #region PreviewSeefrontFaceDetectHandler
    /// <summary>
    /// DetectHandler for shooting process
    /// </summary>
    public delegate void PreviewSeefrontFaceDetectHandler(Object Sender, IPreviewEventArgs Param);
    #endregion

}
