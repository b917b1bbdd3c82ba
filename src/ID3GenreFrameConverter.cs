/*
 * Converts a genre frame to and from a FrameString of the genre text, flags and text encoding, and
 * gives the Genre property its own editor. The string pair copies all three values in each
 * direction, building a new frame on the way back. GetProperties keeps every base descriptor and
 * rewraps only Genre.
 */
using System;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3GenreFrame'.
    /// </summary>	
    internal class ID3GenreFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3GenreFrame iFrame;

            iFrame = (ID3GenreFrame)frame;
            return new FrameString(iFrame.Genre, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3GenreFrame oFrame;

            // Genre is copied as plain text; nothing here checks it against a list of genres.
            oFrame = new ID3GenreFrame(fs.TextEncoding);
            oFrame.Genre = fs.Text;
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
                if ((oPD.Name == "Genre"))
                {
                    // Only the editor is replaced; Genre keeps its original type converter.
                    attrs = new Attribute[] {new EditorAttribute(typeof(Editor.UltraID3LibExtender.TypeEditors.ID3GenreEditor), typeof(UITypeEditor))};
                    oPD = TypeDescriptor.CreateProperty(oPD.ComponentType, oPD, attrs);
                }
                oReturnValue.Add(oPD);
            }

            return oReturnValue;
        }
    }
}
