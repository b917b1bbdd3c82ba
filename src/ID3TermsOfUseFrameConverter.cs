/*
 * Shapes how a terms of use frame is shown as an expandable property. Its summary text is always
 * empty. Its property list is the base list in the same order, with TermsOfUse given a multiline
 * string editor and Language given a LanguageEditor.
 */
using System;
using HundredMilesSoftware.UltraID3Lib;
using System.ComponentModel;
using System.ComponentModel.Design;
using TelraTia.Editor.UltraID3LibExtender.TypeEditors;
using System.Drawing.Design;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    class ID3TermsOfUseFrameConverter : FrameExpandableConverter {
        #region FrameExpandableConverter specific
        public override string FrameToString(ID3Frame frame) {
            // The result is empty whatever the frame holds, including its terms text.
            return "";
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
            PropertyDescriptorCollection propColl = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor baseProp in base.GetProperties(context, value, attributes)) {
                PropertyDescriptor prop = baseProp;
                // The copy keeps the base attributes and adds a multiline editor for the terms
                // text.
                if (prop.Name == "TermsOfUse") {
                    prop = TypeDescriptor.CreateProperty(prop.ComponentType, prop,
                        new EditorAttribute(typeof(MultilineStringEditor), typeof(UITypeEditor)));
                }
                else if (prop.Name == "Language") {
                    prop = TypeDescriptor.CreateProperty(prop.ComponentType, prop,
                       new EditorAttribute(typeof(LanguageEditor), typeof(UITypeEditor)));
                }
                // Any other property is added unchanged, in its original position.
                propColl.Add(prop);
            }
            return propColl;
        }
        #endregion
    }
}
