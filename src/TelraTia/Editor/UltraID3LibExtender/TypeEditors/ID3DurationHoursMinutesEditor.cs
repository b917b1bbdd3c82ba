/*
 * Lets a property grid show, type and pick a duration as hours and minutes. The editor drops down
 * a time picker seeded from the current value and builds a new TimeSpan from the picked time. The
 * converter turns the value into "hh:mm" row text and parses typed "h:mm" back. Both read only the
 * Hours and Minutes components, so the days and seconds of a duration are neither shown nor kept
 * after an edit.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.Design;

#region "ID3DurationHoursMinutesEditor"

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

	/// <summary>
	/// Picks the hours and minutes of a duration in a drop-down time picker.
	/// </summary>
	public class ID3DurationHoursMinutesEditor : UITypeEditor
	{

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// DropDown makes the grid show an arrow button, and pressing it calls EditValue.
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// With no provider, or one without the editor service, the value is returned
			// unchanged.
			IWindowsFormsEditorService svc = null;
			if (!( provider == null)) {
				svc = (IWindowsFormsEditorService)(provider.GetService(typeof(IWindowsFormsEditorService)));
			}
			if (!( svc == null)) {
				// The unboxing cast throws if the grid passes null or anything but a TimeSpan.
				TimeSpan duration = (TimeSpan)value;
				DateTimePicker picker = new DateTimePicker();
				picker.Format = DateTimePickerFormat.Custom;
				picker.CustomFormat = "HH:mm";
				picker.ShowUpDown = true;
				// The picker starts at today's midnight, so its Hour and Minute equal the
				// duration's; for example, 1 h 5 min opens as 01:05.
				picker.Value = DateTime.Today.AddHours(duration.Hours).AddMinutes(duration.Minutes);
				// This call blocks until the drop-down closes. The value is rebuilt even when
				// nothing was picked, so any seconds are dropped.
				svc.DropDownControl(picker);
				value = new TimeSpan(picker.Value.Hour, picker.Value.Minute, 0);
				picker.Dispose();
			}
			return value;
		}
	}

}
#endregion

#region "ID3DurationHoursMinutesConverter"

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

	/// <summary>
	/// Shows a duration as "hh:mm", as the frame's row does, and reads typed "h:mm" back.
	/// </summary>
	public class ID3DurationHoursMinutesConverter : TypeConverter
	{

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// The colon is escaped because TimeSpan custom formats need literal characters quoted;
			// "2:30" gives 2 h 30 min.
			if (value is string) {
				// Throws FormatException on text that is not hours:minutes, so the grid refuses it.
				return TimeSpan.ParseExact(((string)value).Trim(), "h\\:mm", CultureInfo.InvariantCulture);
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is TimeSpan) {
				TimeSpan duration = (TimeSpan)value;
				// Hours is the 0–23 component, so whole days never appear in the text; 1 h 5 min
				// is expected as "01:05".
				return Helper.UsefulMethods.MinimumDigits(duration.Hours, 2) + ":" + Helper.UsefulMethods.MinimumDigits(duration.Minutes, 2);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

}
#endregion
