/*
 * Rebuilds the picture frame's property list so that the Picture property is edited with
 * BitmapEditor and expands through ExpandableObjectConverter. Every other property keeps the
 * descriptor the base converter gives, in the same order.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using TelraTia.Editor.UltraID3LibExtender.TypeEditors;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3PictureFrameConverter : FrameExpandableConverter {
        /// <summary>
        /// FrameToString is not overridden here, so the inherited one gives the summary text.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes) {
            PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor baseProperty in base.GetProperties(context, value, attributes)) {
                PropertyDescriptor property = baseProperty;
                // Only the descriptor whose Name is exactly "Picture" is replaced, because the
                // string comparison is case-sensitive.
                if (property.Name == "Picture") {
                    property = TypeDescriptor.CreateProperty(
                        property.ComponentType,
                        property,
                        new EditorAttribute(typeof(BitmapEditor), typeof(UITypeEditor)),
                        new TypeConverterAttribute(typeof(ExpandableObjectConverter))
                    );
                }
                properties.Add(property);
            }
            return properties;
        }
    }
}
