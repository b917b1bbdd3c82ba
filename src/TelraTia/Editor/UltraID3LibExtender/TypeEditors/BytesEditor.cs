using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

#region "BytesEditor"

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

	/// <summary>
	/// Replaces binary data with the bytes of a file picked in a dialog.
	/// </summary>
	public class BytesEditor : UITypeEditor
	{

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			using (OpenFileDialog dialog = new OpenFileDialog()) {
				// Cancel leaves the data as it was.
				if (dialog.ShowDialog() == DialogResult.OK) {
					value = File.ReadAllBytes(dialog.FileName);
				}
			}
			return value;
		}
	}

}
#endregion

#region "BytesConverter"

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

	/// <summary>
	/// Shows binary data by its length, e.g. "12 bytes", and no data as nothing.
	/// </summary>
	public class BytesConverter : TypeConverter
	{

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is byte[]) {
				return ((byte[])value).Length + " bytes";
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

}
#endregion
