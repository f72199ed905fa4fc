namespace Qualeno.DataSource.RenderData
{
    /// <summary>
    /// Qualeno数据来源设计-渲染句柄
    /// </summary>
    public sealed class RenderHandler
    {
        /// <summary>
        /// 渲染开始
        /// </summary>
        public event RenderEventHandler OnRenderStart = null;

        /// <summary>
        /// 抛出渲染开始事件
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnRenderStart(object Sender, IRenderEventArgs Param)
        {
            RenderEventHandler handler = OnRenderStart;
            if (handler != null)
                handler(this, Param);
        }

        /// <summary>
        /// 渲染中
        /// </summary>
        public event RenderEventHandler OnRendering = null;

        /// <summary>
        /// 抛出渲染中事件
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnRendering(object Sender, IRenderEventArgs Param)
        {
            RenderEventHandler handler = OnRendering;
            if (handler != null)
                handler(this, Param);
        }

        /// <summary>
        /// 渲染结束
        /// </summary>
        public event RenderEventHandler OnRenderEnd = null;

        /// <summary>
        /// 抛出渲染结束事件
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnRenderEnd(object Sender, IRenderEventArgs Param)
        {
            RenderEventHandler handler = OnRenderEnd;
            if (handler != null)
                handler(this, Param);
        }

        /// <summary>
        /// 渲染错误
        /// </summary>
        public event RenderEventHandler OnRenderError = null;

        /// <summary>
        /// 抛出渲染错误事件
        /// </summary>
        /// <param name="Sender">事件发起者</param>
        /// <param name="Param">事件参数</param>
        public void raise_OnRenderError(object Sender, IRenderEventArgs Param)
        {
            RenderEventHandler handler = OnRenderError;
            if (handler != null)
                handler(this, Param);
        }
    }
}
