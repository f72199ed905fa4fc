using System;
using System.Collections.Generic;

namespace Qualeno.DataSource.PMBData
{
	public interface IPMBInfo
	{
		String FileName { get; }
		String Comment { get; }
		String DateTime { get; }
		Double Longitude { get; }
		Double Latitude { get; }
		String MapDatum { get; }
	}

	/// <summary>
	/// One node of a label tree; its children are walked through ChildLabelList.
	/// </summary>
	public interface IPMBLabel
	{
		UInt32 Level { get; }
		String LabelName { get; }
		ValueType LabelColor { get; }
		Boolean IsChecked { get; }
		ValueType LabelGUID { get; }

		IList<IPMBLabel> ChildLabelList { get; }
	}
}
