namespace Qualeno.DataSource.PreviewData
{
    /// <summary>
    /// Qualeno数据来源设计-预览句柄
    /// </summary>
    public sealed class PreviewHandler
    {
        /// <summary>
        /// 预览错误
        /// </summary>
        public event PreviewErrorHandler OnPreviewError = null;

        /// <summary>
        /// 抛出预览错误
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnPreviewError(object Sender, IPreviewEventArgs Param)
        {
            // Copying the event to a local first means a subscriber removed on another thread
            // between the null check and the call cannot leave a null delegate to invoke.
            PreviewErrorHandler handler = OnPreviewError;
            // The event is null when nobody has subscribed, so raising it then does nothing and
            // throws nothing.
            if (handler != null)
                handler(this, Param);
        }

        /// <summary>
        /// 预览开始
        /// </summary>
        public event PreviewStartHandler OnPreviewStart = null;

        /// <summary>
        /// 抛出预览开始
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnPreviewStart(object Sender, IPreviewEventArgs Param)
        {
            // Same local copy as the error event, for the same thread reason.
            PreviewStartHandler handler = OnPreviewStart;
            if (handler != null)
                handler(this, Param);
        }

        /// <summary>
        /// 预览结束
        /// </summary>
        public event PreviewEndHandler OnPreviewEnd = null;

        /// <summary>
        /// 抛出预览结束事件
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnPreviewEnd(object Sender, IPreviewEventArgs Param)
        {
            // Handlers run one after another on the caller's thread, so a slow handler delays the
            // code that raises the end.
            PreviewEndHandler handler = OnPreviewEnd;
            if (handler != null)
                handler(this, Param);
        }

        /// <summary>
        /// 正脸检测
        /// </summary>
        public event PreviewSeefrontFaceDetectHandler OnPreviewSeefrontFaceDetect = null;

        /// <summary>
        /// 抛出正脸检测事件
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnPreviewSeefrontFaceDetect(object Sender, IPreviewEventArgs Param)
        {
            // If one handler throws, the exception reaches the caller and the handlers after it
            // are not run.
            PreviewSeefrontFaceDetectHandler handler = OnPreviewSeefrontFaceDetect;
            if (handler != null)
                handler(this, Param);
        }

        /// <summary>
        /// 预览停止
        /// </summary>
        public event PreviewStopHandler OnPreviewStop = null;

        /// <summary>
        /// 抛出预览停止事件
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnPreviewStop(object Sender, IPreviewEventArgs Param)
        {
            // Same local copy and null check as the other events; keep every raise method in this
            // form.
            PreviewStopHandler handler = OnPreviewStop;
            if (handler != null)
                handler(this, Param);
        }

        /// <summary>
        /// 预览播放
        /// </summary>
        public event PreviewPlayHandler OnPreviewPlay = null;

        /// <summary>
        /// 抛出预览播放事件
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnPreviewPlay(object Sender, IPreviewEventArgs Param)
        {
            PreviewPlayHandler handler = OnPreviewPlay;
            if (handler != null)
                handler(this, Param);
        }

        /// <summary>
        /// 预览循环
        /// </summary>
        public event PreviewLoopHandler OnPreviewLoop = null;

        /// <summary>
        /// 抛出预览循环事件
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnPreviewLoop(object Sender, IPreviewEventArgs Param)
        {
            PreviewLoopHandler handler = OnPreviewLoop;
            if (handler != null)
                handler(this, Param);
        }

        /// <summary>
        /// 预览寻址
        /// </summary>
        public event PreviewSeekHandler OnPreviewSeek = null;

        /// <summary>
        /// 抛出预览寻址事件
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnPreviewSeek(object Sender, IPreviewEventArgs Param)
        {
            // Param is passed on unchanged, so every handler of a seek sees the same arguments
            // object.
            PreviewSeekHandler handler = OnPreviewSeek;
            if (handler != null)
                handler(this, Param);
        }
    }
}
