/*
 * Maps a languages frame to a FrameString of its Languages text, flags and encoding, and back. It
 * also sets LanguageEditor as the editor of the Languages property and passes every other property
 * through unchanged, in order.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using TelraTia.Editor.UltraID3LibExtender.TypeEditors;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3LanguagesFrameConverter : FrameStringExpandableConverter {
        public override FrameString GetFrameString(UltraID3Lib.ID3Frame frame) {
            var f = (UltraID3Lib.ID3LanguagesFrame)frame;
            return new FrameString(f.Languages, f.FrameFlags, f.TextEncodingType);
        }

        public override UltraID3Lib.ID3Frame GetFrameFromFrameString(FrameString fs) {
            // The encoding goes into the constructor before the text is set.
            var f = new UltraID3Lib.ID3LanguagesFrame(fs.TextEncoding);
            f.Languages = fs.Text;
            f.FrameFlags = fs.Flags;
            return f;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes) {
            // The collection is filled from the base list in its order, and only the Languages
            // entry is swapped for a new descriptor.
            PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor baseProperty in base.GetProperties(context, value, attributes)) {
                PropertyDescriptor property = baseProperty;
                if (property.Name == "Languages") {
                    // Only an editor attribute is added here, so the property keeps the type
                    // converter it already has.
                    property = TypeDescriptor.CreateProperty(
                        property.ComponentType,
                        property,
                        new EditorAttribute(typeof(LanguageEditor), typeof(UITypeEditor))
                    );
                }
                properties.Add(property);
            }
            return properties;
        }
    }
}
