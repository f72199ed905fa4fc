/*
 * Describes one render progress report, whose cancel and suspend flags handlers can set.
 */
namespace Qualeno.DataSource.RenderData
{
	public interface IRenderEventArgs
	{
		string Filename { get; }
		ulong TotalLength { get; }
		ulong Process { get; }
		ulong ErrorCode { get; }

		IProcessControl ProcessControl { get; }

		bool IsCancel { get; set; }
		bool IsSuspend { get; set; }
	}
}
