/*
 * Declares handler signatures for download and upload events; each handler except
 * UploadCancelHandler receives the sender plus the matching args interface.
 */
namespace Qualeno.DataSource.WebData
{
	public delegate void DownloadStartHandler			(object Sender, IDownloadEventArgs Param);
	public delegate void DownloadErrorHandler		(object Sender, IDownloadEventArgs Param);
	public delegate void DownloadEndHandler				(object Sender, IDownloadEventArgs Param);

	public delegate void UploadStartHandler			(object Sender, IUploadEventArgs Param);
	public delegate void UploadErrorHandler			(object Sender, IUploadEventArgs Param);
	public delegate void UploadEndHandler				(object Sender, IUploadEventArgs Param);

	public delegate void UploadingHandler				(object Sender, IUploadEventArgs Param);
	/// <summary>
	/// Cancellation passes only the sender, with no progress or error data.
	/// </summary>
	public delegate void UploadCancelHandler			(object Sender);

}
