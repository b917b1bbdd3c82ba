/*
 * Gives an involved people list frame a one-line summary and a property list in which the
 * InvolvedPersonList property gets its own editor and type converter. Every other property passes
 * through as the base converter supplies it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using TelraTia.Editor.UltraID3LibExtender.TypeEditors;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3InvolvedPeopleListFrameConverter : FrameExpandableConverter {
        public override string FrameToString(UltraID3Lib.ID3Frame frame) {
            // A list of 3 entries gives the text "3 involved persons".
            return ((UltraID3Lib.ID3InvolvedPeopleListFrame)frame).InvolvedPersonList.Count + " involved persons";
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes) {
            PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor baseProperty in base.GetProperties(context, value, attributes)) {
                PropertyDescriptor property = baseProperty;
                if (property.Name == "InvolvedPersonList") {
                    // CreateProperty builds a descriptor from the existing one with the editor and
                    // converter attributes added, and it keeps its name and type. Its place in the
                    // collection stays the same because the loop keeps base order.
                    property = TypeDescriptor.CreateProperty(
                        property.ComponentType,
                        property,
                        new EditorAttribute(typeof(ID3InvolvedPeopleListEditor), typeof(UITypeEditor)),
                        new TypeConverterAttribute(typeof(ID3InvolvedPeopleListConverter))
                    );
                }
                properties.Add(property);
            }
            return properties;
        }
    }
}
