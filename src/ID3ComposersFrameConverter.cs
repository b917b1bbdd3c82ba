/*
 * Converts a composers frame to and from a single FrameString whose text joins the composer names
 * with '/' and carries the frame's flags and encoding. GetFrameFromFrameString builds a new frame
 * instead of editing the given one. GetProperties swaps the converter and editor of the Composers
 * list property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing.Design;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3ComposersFrame'.
    /// </summary>	
    internal class ID3ComposersFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3ComposersFrame iFrame;
            string strTextAll;

            iFrame = (ID3ComposersFrame)frame;
            strTextAll = "";
            foreach (string composer in iFrame.Composers)
            {
                strTextAll += (composer + "/");
            }
            // Drops the trailing '/' added after the last name: ["A", "B"] builds "A/B/" and
            // returns "A/B"; an empty list stays "".
            if ((strTextAll.Length > 0))
            {
                strTextAll = strTextAll.Substring(0, (strTextAll.Length - 1));
            }
            return new FrameString(strTextAll, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            string strText;
            ID3ComposersFrame oFrame;

            oFrame = new ID3ComposersFrame(fs.TextEncoding);
            // Starts the list empty so it holds only names parsed from the text.
            oFrame.Composers.Clear();
            if ((fs.Text.Length > 0))
            {
                strText = fs.Text;
                // Each '/' ends one name: "A//B" yields "A", "" and "B", while a name that itself
                // contained '/' comes back split in two.
                while ((strText.IndexOf("/") != -1))
                {
                    oFrame.Composers.Add(strText.Substring(0, strText.IndexOf("/")));
                    strText = strText.Remove(0, (strText.IndexOf("/") + 1));
                }
                // Adds the piece after the last '/', so "A/" yields just "A" with no empty
                // trailing entry.
                if ((strText.Length > 0))
                {
                    oFrame.Composers.Add(strText);
                }
            }
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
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
                if ((oPD.Name == "Composers"))
                {
                    // Composers gets ID3ComposersConverter for display and the plain UITypeEditor
                    // as its editor, replacing whatever editor the descriptor carried.
                    attrs = new Attribute[] {new TypeConverterAttribute(typeof(Editor.UltraID3LibExtender.TypeEditors.ID3ComposersConverter)), new EditorAttribute(typeof(UITypeEditor), typeof(UITypeEditor))};
                    oPD = TypeDescriptor.CreateProperty(oPD.ComponentType, oPD, attrs);
                }
                oReturnValue.Add(oPD);
            }

            return oReturnValue;
        }
    }
}
