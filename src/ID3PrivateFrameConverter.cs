/*
 * Shows a private frame by its OwnerIdentifier. It also rebuilds the property list so that
 * PrivateData gets BytesEditor as its editor and BytesConverter as its type converter, and leaves
 * every other property as the base converter lists it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using TelraTia.Editor.UltraID3LibExtender.TypeEditors;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3PrivateFrameConverter : FrameExpandableConverter {
        public override string FrameToString(UltraID3Lib.ID3Frame frame) {
            return ((UltraID3Lib.ID3PrivateFrame)frame).OwnerIdentifier;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes) {
            // A new collection is filled in base order, with the PrivateData descriptor swapped
            // for a new one.
            PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor baseProperty in base.GetProperties(context, value, attributes)) {
                PropertyDescriptor property = baseProperty;
                if (property.Name == "PrivateData") {
                    // The new descriptor keeps the original's component type and adds the two
                    // attributes to the ones it already has.
                    property = TypeDescriptor.CreateProperty(
                        property.ComponentType,
                        property,
                        new EditorAttribute(typeof(BytesEditor), typeof(UITypeEditor)),
                        new TypeConverterAttribute(typeof(BytesConverter))
                    );
                }
                properties.Add(property);
            }
            return properties;
        }
    }
}
