/*
 * Shapes the property list of an unsynchronized lyrics frame. It gives the lyrics a multiline
 * string editor and gives Language a LanguageEditor. It does not override the summary text, so the
 * base converter's FrameToString is used.
 */
using System;
using HundredMilesSoftware.UltraID3Lib;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using TelraTia.Editor.UltraID3LibExtender.TypeEditors;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    class ID3UnsynchedLyricsFrameConverter : FrameExpandableConverter {
        #region FrameExpandableConverter specific
        /// <summary>
        /// The method builds a new collection from the base properties, in the same order, and
        /// replaces only two of them.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
            PropertyDescriptorCollection propColl = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor baseProp in base.GetProperties(context, value, attributes)) {
                PropertyDescriptor prop = baseProp;
                // The copy keeps the base attributes and adds a multiline editor for the lyrics
                // text.
                if(prop.Name == "UnsynchedLyrics") {
                    prop = TypeDescriptor.CreateProperty(prop.ComponentType, prop,
                        new EditorAttribute(typeof(MultilineStringEditor), typeof(UITypeEditor)));
                }
                else if (prop.Name == "Language") {
                    // Language gets only a LanguageEditor; its type converter stays as the base
                    // descriptor had it.
                    prop = TypeDescriptor.CreateProperty(prop.ComponentType, prop,
                       new EditorAttribute(typeof(LanguageEditor), typeof(UITypeEditor)));
                }
                propColl.Add(prop);
            }
            return propColl;
        }
        #endregion
    }
}
