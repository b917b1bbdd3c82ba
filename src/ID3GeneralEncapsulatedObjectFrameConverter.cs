/*
 * Supplies the display text and property list for a general encapsulated object frame. The frame's
 * Description serves as its one-line summary. The EncapsulatedObject property is rewrapped so its
 * bytes are shown and edited through BytesConverter and BytesEditor, while every other property
 * passes through unchanged.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3GeneralEncapsulatedObjectFrame'.
    /// </summary>	
    internal class ID3GeneralEncapsulatedObjectFrameConverter : FrameExpandableConverter
    {
        #region Constructors
        #endregion

        public override string FrameToString(ID3Frame frame)
        {
            return ((ID3GeneralEncapsulatedObjectFrame)frame).Description;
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
                if ((oPD.Name == "EncapsulatedObject"))
                {
                    // The new editor and converter attributes take the place of any of the same
                    // kind on the base descriptor; the rest of its attributes stay.
                    attrs = new Attribute[] {new EditorAttribute(typeof(Editor.UltraID3LibExtender.TypeEditors.BytesEditor), typeof(UITypeEditor)), new TypeConverterAttribute(typeof(Editor.UltraID3LibExtender.TypeEditors.BytesConverter))};
                    oPD = TypeDescriptor.CreateProperty(oPD.ComponentType, oPD, attrs);
                }
                oReturnValue.Add(oPD);
            }

            return oReturnValue;
        }
    }
}
