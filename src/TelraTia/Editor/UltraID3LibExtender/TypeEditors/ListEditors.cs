using HundredMilesSoftware.UltraID3Lib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;

#region "ID3SynchronizedLyricsEditor"

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

	/// <summary>
	/// Adds, changes and removes the lyrics of the frame's own list in a dialog.
	/// </summary>
	public class ID3SynchronizedLyricsEditor : CollectionEditor
	{

		public ID3SynchronizedLyricsEditor() : base(typeof(List<ID3SynchronizedLyric>))
		{
		}
	}

}
#endregion

#region "ID3SynchronizedLyricsConverter"

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

	/// <summary>
	/// Shows the number of lyrics, e.g. "2 lyrics".
	/// </summary>
	public class ID3SynchronizedLyricsConverter : TypeConverter
	{

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is ICollection) {
				return ((ICollection)value).Count + " lyrics";
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

}
#endregion

#region "ID3InvolvedPeopleListEditor"

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

	/// <summary>
	/// Adds, changes and removes the persons of the frame's own list in a dialog.
	/// </summary>
	public class ID3InvolvedPeopleListEditor : CollectionEditor
	{

		public ID3InvolvedPeopleListEditor() : base(typeof(List<ID3InvolvedPerson>))
		{
		}
	}

}
#endregion

#region "ID3InvolvedPeopleListConverter"

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

	/// <summary>
	/// Shows the number of persons, worded as the frame's row, e.g. "3 involved persons".
	/// </summary>
	public class ID3InvolvedPeopleListConverter : TypeConverter
	{

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is ICollection) {
				return ((ICollection)value).Count + " involved persons";
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

}
#endregion
