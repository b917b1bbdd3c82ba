using System;
using System.ComponentModel;
using System.Globalization;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender {
    /// <summary>
    /// A frame converter whose frame is edited by typing the text of its row: the typed text makes
    /// a new frame that keeps the flags and text encoding of the edited one.
    /// </summary>
    internal abstract class FrameStringExpandableConverter : FrameExpandableConverter {
        public abstract FrameString GetFrameString(ID3Frame frame);

        /// <summary>
        /// Makes a new frame from the text; throws where the text does not fit the frame.
        /// </summary>
        public abstract ID3Frame GetFrameFromFrameString(FrameString fs);

        public override string FrameToString(ID3Frame frame) {
            return GetFrameString(frame).Text;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            if (!(value is string)) {
                return base.ConvertFrom(context, culture, value);
            }
            ID3Frame edited = null;
            if (context != null && context.PropertyDescriptor != null) {
                edited = context.PropertyDescriptor.GetValue(context.Instance) as ID3Frame;
            }
            if (edited == null) {
                return GetFrameFromFrameString(new FrameString((string)value, default(FrameFlags), Helper.DefaultTextEncoding));
            }
            FrameString editedFs = GetFrameString(edited);
            return GetFrameFromFrameString(new FrameString((string)value, editedFs.Flags, editedFs.TextEncoding));
        }
    }
}
