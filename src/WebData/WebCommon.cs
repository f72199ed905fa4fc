/*
 * Declares the read-only data that web events carry: the list of services with each one's size,
 * file count, duration and dimension limits, the account's storage use, and upload progress with
 * an error code and Url.
 */
using System;
using System.Collections.Generic;

namespace Qualeno.DataSource.WebData
{
	public interface IDownloadEventArgs
	{
		long ErrorCode { get; }
		IList<IServicesInfo> ServicesList { get; }
	}

	public interface IServicesInfo
	{
		string ContentType { get; }
		string Icon { get; }
		string Name { get; }
		uint Order { get; }
		string ServiceId { get; }
		ulong MaxSize { get; }
		uint MaxFiles { get; }
		bool SupportWide { get; }
		uint MaxDuration { get; }
		uint MaxHeight { get; }
		uint MaxWidth { get; }

		IList<string> SupportContentTypeList { get; }
	}

	public interface IUserInfo
	{
		double UsedSpace { get; }
		double MaxStorage { get; }
	}

	public interface IUploadEventArgs
	{
		UInt64 Total { get; }
		UInt64 Current { get; }
		Int64 ErrorCode { get; }
		string Url { get; }
		bool BNeedTrim { get; }
	}
}
