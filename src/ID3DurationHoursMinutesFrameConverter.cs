/*
 * Presents a duration frame as a short hours-and-minutes string and routes editing of its Duration
 * property to dedicated editor and converter types. FrameToString builds the display text, and
 * GetProperties passes every base descriptor through, rewrapping only Duration.
 */
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3DurationHoursMinutesFrame'.
    /// </summary>	
    internal class ID3DurationHoursMinutesFrameConverter : FrameExpandableConverter
    {
        #region Constructors
        #endregion

        public override string FrameToString(ID3Frame frame)
        {
            // Only the Hours and Minutes parts of Duration are used, each passed to MinimumDigits
            // with a width of 2 and joined by a colon; seconds are not shown.
            return Helper.UsefulMethods.MinimumDigits(((ID3DurationHoursMinutesFrame)frame).Duration.Hours, 2) + ":" + Helper.UsefulMethods.MinimumDigits(((ID3DurationHoursMinutesFrame)frame).Duration.Minutes, 2);
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptor oPD;
            PropertyDescriptorCollection oReturnValue;

            Attribute[] attrs;
            oReturnValue = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor baseProperty in base.GetProperties(context, value, attributes))
            {
                oPD = baseProperty;
                if ((oPD.Name == "Duration"))
                {
                    // Both the editor and the type converter of Duration are replaced, so display
                    // and editing of this property go through the hours-minutes types.
                    attrs = new Attribute[] {new EditorAttribute(typeof(Editor.UltraID3LibExtender.TypeEditors.ID3DurationHoursMinutesEditor), typeof(UITypeEditor)), new TypeConverterAttribute(typeof(Editor.UltraID3LibExtender.TypeEditors.ID3DurationHoursMinutesConverter))};
                    oPD = TypeDescriptor.CreateProperty(oPD.ComponentType, oPD, attrs);
                }
                oReturnValue.Add(oPD);
            }

            return oReturnValue;
        }
    }
}
