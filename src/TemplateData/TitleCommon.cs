/*
 * Declares the template title and channel contracts and their enums. ITitle carries name, font and
 * identity and reaches its styling through ITitleEx, where each editable style property pairs with
 * a read-only Default one. Both inherit INotifyPropertyChanged, so bound views can observe
 * changes.
 */
using System.ComponentModel;

namespace Qualeno.DataSource.TemplateData
{
	/// <summary>
	/// UserAudio_NULL is 0, so an unset field reads as no user audio.
	/// </summary>
	public enum UserAudioType
	{
		UserAudio_NULL = 0,
		UserAudio_Recommend,
		UserAudio_UserSet
	}

	/// <summary>
	/// vsUnknown is 0, so a default VideoStandar reads as unknown.
	/// </summary>
	public enum VideoStandar
	{
		vsUnknown = 0,
		vsNtsc,
		vsPal
	}

	/// <summary>
	/// Starts at 1 like RenderAspectType, giving each member the same number in both enums.
	/// </summary>
	public enum AspectType
	{
		atUnknown = 1,
		at1_1,
		at4_3,
		at16_9
	}

	public interface ITitleEx : INotifyPropertyChanged
	{
		ulong TextColor
		{
			get;
			set;
		}

		ulong DefaultTextColor
		{
			get;
		}

		ulong TextSize
		{
			get;
			set;
		}

		ulong DefaultTextSize
		{
			get;
		}

		ulong EdgeColor
		{
			get;
			set;
		}

		ulong DefaultEdgeColor
		{
			get;
		}

		ulong EdgeSize
		{
			get;
			set;
		}

		ulong DefaultEdgeSize
		{
			get;
		}

		ulong ShadowColor
		{
			get;
			set;
		}

		ulong DefaultShadowColor
		{
			get;
		}

		/// <summary>
		/// Blur and the shadow offsets are signed, unlike the colors and sizes above, so an offset
		/// can point left or up.
		/// </summary>
		long ShadowBlur
		{
			get;
			set;
		}

		long DefaultShadowBlur
		{
			get;
		}

		long ShadowOffsetX
		{
			get;
			set;
		}

		long DefaultShadowOffsetX
		{
			get;
		}

		long ShadowOffsetY
		{
			get;
			set;
		}

		long DefaultShadowOffsetY
		{
			get;
		}

		bool IsBold
		{
			get;
			set;
		}

		bool DefaultIsBold
		{
			get;
		}

		bool IsItalic
		{
			get;
			set;
		}

		bool DefaultIsItalic
		{
			get;
		}

		bool IsOver
		{
			get;
			set;
		}

		bool DefaultIsOver
		{
			get;
		}

		InOutPoint InOut
		{
			get;
		}

		InOutPoint InOutSec
		{
			get;
		}

		bool TitleUnused
		{
			get;
		}
	}

	public interface ITitle : INotifyPropertyChanged
	{
		string Name
		{
			get;
			set;
		}

		string Description
		{
			get;
			set;
		}

		string Font
		{
			get;
			set;
		}

		string DefaultFont
		{
			get;
		}

		string Id
		{
			get;
			set;
		}

		string Uuid
		{
			get;
		}

		bool IsUsed
		{
			get;
		}

		ITitleEx TitleEx
		{
			get;
		}

		long TitleType
		{
			get;
		}
	}

	public interface IChannel
	{
		string Uuid
		{
			get;
		}

		string Name
		{
			get;
		}
	}

	/// <summary>
	/// Values are distinct powers of two: 16, 32 and 64.
	/// </summary>
	public enum VoiceType : int
	{
		vtTemplate = 16,
		vtMaterial = 32,
		vtNone = 64
	}
}
