using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

	/// <summary>
	/// Shows the composers joined with "/", as the frame's row does; they are typed on that row.
	/// </summary>
	public class ID3ComposersConverter : TypeConverter
	{

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is IEnumerable<string>) {
				return string.Join("/", (IEnumerable<string>)value);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

}
