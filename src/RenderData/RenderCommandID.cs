/*
 * idNone is -1, the ID a new RenderCommand starts with.
 */
namespace Qualeno.DataSource.RenderData
{
	public enum RenderCommandID
	{
		idWrite = 0,
		idCancel = 1,
		idNone = -1
	}
}
