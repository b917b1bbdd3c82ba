using System;
using System.ComponentModel;
using System.Globalization;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender {
    /// <summary>
    /// Shows a frame as a grid row with a one-line summary that expands to the frame's properties.
    /// </summary>
    internal class FrameExpandableConverter : ExpandableObjectConverter {
        /// <summary>
        /// The summary on the frame's row; frame converters override it.
        /// </summary>
        public virtual string FrameToString(ID3Frame frame) {
            return frame.ToString();
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if (destinationType == typeof(string) && value is ID3Frame) {
                return FrameToString((ID3Frame)value);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
