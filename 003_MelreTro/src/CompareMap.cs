/*
 * Single-bit flags, one per compare setting, that can be ORed into a uint; for example, enable
 * plus source gives 0x5.
 */
namespace MelreTro
{
    public enum CompareMap : uint
    {
        AX_CMP_EN = 0x1,
        AX_CMP_LOGIC = 0x2,
        AX_CMP_SRC = 0x4,
        AX_CMP_METHOD = 0x8,
        AX_CMP_PULSE_MODE = 0x10,
        AX_CMP_PULSE_WIDTH = 0x20
    }
}
