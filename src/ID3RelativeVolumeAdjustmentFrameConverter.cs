/*
 * Adds no overrides, so relative volume adjustment frames use FrameExpandableConverter unchanged.
 */
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    class ID3RelativeVolumeAdjustmentFrameConverter : FrameExpandableConverter {

    }
}
