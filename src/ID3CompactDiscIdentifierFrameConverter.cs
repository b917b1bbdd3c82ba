/*
 * Builds the expandable property list for a compact-disc identifier frame, based on the frame's
 * MCDI format. GetProperties reads that format once and then walks the base converter's
 * descriptors. The format property is left out, and the Windows Media Player code appears only for
 * the binary Windows Media Player format. The header, lead-out and track-address properties appear
 * only for any other format, shown read-only, and every other property passes through unchanged.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3CompactDiscIdentifierFrame'.
    /// </summary>	
    internal class ID3CompactDiscIdentifierFrameConverter : FrameExpandableConverter
    {
        #region Constructors
        #endregion

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptor oPD;
            ID3CompactDiscIdentifierFrame oFrame;
            MCDIFrameFormats oFormat;
            PropertyDescriptorCollection oReturnValue;

            Attribute[] attrs;

            // A null value, a value of another type, or a property read that throws all land in
            // the catch and fall back to the enum's default format.
            try
            {
                oFrame = (ID3CompactDiscIdentifierFrame)value;
                oFormat = oFrame.MCDIFrameFormat;
            } catch (System.Exception) {
                oFormat = default(MCDIFrameFormats);
            }

            oReturnValue = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor baseProperty in base.GetProperties(context, value, attributes))
            {
                oPD = baseProperty;
                // The format descriptor is rebuilt hidden and read-only but never added, so it is
                // absent from the result.
                if ((oPD.Name == "MCDIFrameFormat"))
                {
                    attrs = new Attribute[] {new BrowsableAttribute(false), new DescriptionAttribute("dsgfv"), new ReadOnlyAttribute(true)};
                    oPD = TypeDescriptor.CreateProperty(oPD.ComponentType, oPD, attrs);
                } else if ((oPD.Name == "WindowsMediaPlayerCode")) {
                    attrs = new Attribute[] {new BrowsableAttribute((oFormat == MCDIFrameFormats.WindowsMediaPlayerBinaryFormat)), new ReadOnlyAttribute(true)};
                    oPD = TypeDescriptor.CreateProperty(oPD.ComponentType, oPD, attrs);
                    // Added only for the binary Windows Media Player format; for any other format
                    // this descriptor is dropped.
                    if ((oFormat == MCDIFrameFormats.WindowsMediaPlayerBinaryFormat))
                    {
                        oReturnValue.Add(oPD);
                    }
                } else if (((oPD.Name == "HeaderBytes") || ((oPD.Name == "LeadOutBytes") || (oPD.Name == "TrackFrameAddresses")))) {
                    attrs = new Attribute[] {new BrowsableAttribute((oFormat != MCDIFrameFormats.WindowsMediaPlayerBinaryFormat)), new ReadOnlyAttribute(true)};
                    oPD = TypeDescriptor.CreateProperty(oPD.ComponentType, oPD, attrs);
                    // The complementary test: these three appear for every format except the
                    // binary Windows Media Player one, so exactly one group survives.
                    if ((oFormat != MCDIFrameFormats.WindowsMediaPlayerBinaryFormat))
                    {
                        oReturnValue.Add(oPD);
                    }
                } else {
                    oReturnValue.Add(oPD);
                }
            }

            return oReturnValue;
        }
    }
}
