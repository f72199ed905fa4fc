/*
 * Declares the numeric render settings and the interface through which a render job's output type,
 * size, quality, audio and profile options are read and set, next to its event handler and
 * command.
 */
using System;

namespace Qualeno.DataSource.RenderData
{
	/// <summary>
	/// A new RenderCommand starts at psInit, and moving State to any other value raises
	/// OnRenderCommandChange.
	/// </summary>
	public enum RenderState
	{
		psNone = 0,
		psActive = 1,
		psInactive =2,
		psInit = -1
	}

	/// <summary>
	/// The numbers run opposite to the names: AVCHD_24 is 0, AVCHD_5 is 5, and AVCHD_Unknown comes
	/// last at 6.
	/// </summary>
	public enum RenderAVCHDQuality : int
	{
		AVCHD_Unknown = 6,
		AVCHD_5 = 5,
		AVCHD_7 = 4,
		AVCHD_9 = 3,
		AVCHD_14 = 2,
		AVCHD_16 = 1,
		AVCHD_24 = 0,
	}

	/// <summary>
	/// Values start at 1 and match TemplateData.AspectType member for member, so a cast between the
	/// two keeps the meaning.
	/// </summary>
	public enum RenderAspectType : int
	{
		atUnknown = 1,
		at1_1 = 2,
		at4_3 = 3,
		at16_9 = 4,
	}

	public enum RenderAudioFormat : int
	{
		AF_MPEG1_Layer2_Stereo = 0,
		AF_Dolby_Stereo = 1,
		AF_Dolby_51 = 2,
	}

	public enum RenderDefaultSetting : int
	{
		IsDefaultSetting = 0,
		IsNotDefaultSetting = 1
	}

	public enum RenderEnhanceVideo : int
	{
		EH_NotUseEnhance = 0,
		EH_UseEnhance = 1
	}

	/// <summary>
	/// AVC_Unknown is 8, after the MP4 entries, so 0 here is a real quality.
	/// </summary>
	public enum RenderMP4AVCQuality : int
	{
		AVC_Unknown = 8,
		AVC_768_30 = 0,
		AVC_384_30 = 1,
		AVC_384_15 = 2,
		AVC_15M_30 = 3,
		AVC_9M_30 = 4,
		AVC_3M_30 = 5,
		MP4_768_30 = 6,
		MP4_384_15 = 7
	}

	public enum RenderMPEG2Quality : int
	{
		MP2_HighQuality = 0,
		MP2_StandQuality = 1,
		MP2_LongQuality = 2,
		MP2_Unknown = 3
	}

	public enum RenderProfileType : int
	{
		AVC_Baseline = 0,
		AVC_Main = 1,
		AVC_High = 2,
		Mp4_Simple = 3
	}

	public interface IRenderOperator
	{
        RenderHandler EventHandler { get; }
		/// <summary>
		/// Hands out the RenderCommand whose State changes notify OnRenderCommandChange
		/// subscribers.
		/// </summary>
		RenderCommand Operate { get; }

        string Filename { get; }
        string Uuid { get; }

		ExportMediaType ExportType { get; set; }
		string ExportFilename { get; set; }
		ExportPriority Priority { get; set; }
		RenderAspectType AspectType { get; set; }
		ExportStandar StandarType { get; set; }

		uint Width { get; set; }
		uint Height { get; set; }
		uint Rendermode { get; set; }

		RenderMPEG2Quality MP2Quality { get; set; }
		RenderAVCHDQuality AvcQuality { get; set; }
		RenderMP4AVCQuality Mp4AvcQuality { get; set; }
		RenderEnhanceVideo EnHancevideo { get; set; }
		RenderAudioFormat AudioFormat { get; set; }
		RenderDefaultSetting DeaultSetting { get; set; }

		uint AduioChannel { get; set; }
		RenderProfileType ProfileType { get; set; }
		int ExportOutPoint { get; set; }

	}
}
