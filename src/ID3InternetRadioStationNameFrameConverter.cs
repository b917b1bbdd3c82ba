/*
 * Converts an internet radio station name frame to and from a FrameString of the station name,
 * flags and text encoding, copying all three each way.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3InternetRadioStationNameFrame'.
    /// </summary>	
    internal class ID3InternetRadioStationNameFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3InternetRadioStationNameFrame iFrame;

            iFrame = (ID3InternetRadioStationNameFrame)frame;
            return new FrameString(iFrame.InternetRadioStationName, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3InternetRadioStationNameFrame oFrame;

            // Each call returns a new frame built with the edited encoding; text and flags are
            // assigned after construction.
            oFrame = new ID3InternetRadioStationNameFrame(fs.TextEncoding);
            oFrame.InternetRadioStationName = fs.Text;
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
