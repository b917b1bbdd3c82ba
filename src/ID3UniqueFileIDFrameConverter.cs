/*
 * Shapes how a unique file ID frame is shown as an expandable property. Its summary text is the
 * owner identifier. In its property list, the Identifier entry is swapped for a copy that uses
 * byte-specific editing and conversion, and every other entry passes through.
 */
using System;
using HundredMilesSoftware.UltraID3Lib;
using System.ComponentModel;
using TelraTia.Editor.UltraID3LibExtender.TypeEditors;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    class ID3UniqueFileIDFrameConverter : FrameExpandableConverter {
        #region FrameExpandableConverter specific
        public override string FrameToString(ID3Frame frame) {
            // The owner identifier alone is the summary; the identifier bytes are not shown in it.
            return ((ID3UniqueFileIDFrame)frame).OwnerIdentifier;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
            PropertyDescriptorCollection propColl = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor baseProp in base.GetProperties(context, value, attributes)) {
                PropertyDescriptor prop = baseProp;
                // Identifier gets both a BytesEditor and a BytesConverter, added to the attributes
                // it already has.
                if (prop.Name == "Identifier") {
                    prop = TypeDescriptor.CreateProperty(prop.ComponentType, prop,
                        new EditorAttribute(typeof(BytesEditor), typeof(UITypeEditor)),
                        new TypeConverterAttribute(typeof(BytesConverter)));
                }
                // Every property, replaced or not, is added once in the base order.
                propColl.Add(prop);
            }
            return propColl;
        }
        #endregion
    }
}
