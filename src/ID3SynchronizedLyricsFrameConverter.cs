/*
 * Shapes how a synchronized lyrics frame is shown as an expandable property. Its summary text is
 * the frame's Description. Its property list is the base list in the same order, with the
 * SynchronizedLyrics and Language entries replaced by copies that carry extra attributes.
 */
using System;
using HundredMilesSoftware.UltraID3Lib;
using System.ComponentModel;
using TelraTia.Editor.UltraID3LibExtender.TypeEditors;
using System.Drawing.Design;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    class ID3SynchronizedLyricsFrameConverter : FrameExpandableConverter {
        #region FrameExpandableConverter specific
        public override string FrameToString(ID3Frame frame) {
            return ((ID3SynchronizedLyricsFrame)frame).Description;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
            PropertyDescriptorCollection propColl = new PropertyDescriptorCollection(null);
            // Every base property is added once, in its original order; only the two named
            // properties are swapped for copies.
            foreach (PropertyDescriptor baseProp in base.GetProperties(context, value, attributes)) {
                PropertyDescriptor prop = baseProp;
                if (prop.Name == "SynchronizedLyrics") {
                    // The copy keeps the original descriptor's attributes and adds the lyrics
                    // editor and converter to them.
                    prop = TypeDescriptor.CreateProperty(prop.ComponentType, prop,
                       new EditorAttribute(typeof(ID3SynchronizedLyricsEditor), typeof(UITypeEditor)),
                        new TypeConverterAttribute(typeof(ID3SynchronizedLyricsConverter)));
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
