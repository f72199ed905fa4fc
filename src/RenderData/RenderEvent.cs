/*
 * Handler signature that receives the sender plus one render progress report.
 */
namespace Qualeno.DataSource.RenderData
{
	public delegate void RenderEventHandler(object Sender, IRenderEventArgs Param);
}
