namespace Qualeno.DataSource.RenderData
{
	/// <summary>
	/// Raised with the RenderCommand whose state changed.
	/// </summary>
	public delegate void RenderCommandChange(RenderCommand Sender);

}
