/*
 * DIFilterTime picks one filter time per input, while DIFilterTimeMap has one bit per input rather
 * than per time. The axis config holds eight fields that match those eight inputs.
 */
namespace MelreTro
{
    public enum DIFilterTime : uint
    {
        DI_FILTER_5us = 0,
        DI_FILTER_100us = 1,
        DI_FILTER_200us = 2,
        DI_FILTER_500us = 3,
        NOT_SUPPORT = 4,
    }

    public enum DIFilterTimeMap : uint
    {
        AX_ALM_FILTER_TIME = 0x1,
        AX_LMTP_FILTER_TIME = 0x2,
        AX_LMTN_FILTER_TIME = 0x4,
        AX_IN1_FILTER_TIME = 0x8,
        AX_IN2_FILTER_TIME = 0x10,
        AX_ORG_FILTER_TIME = 0x20,
        AX_IN4_FILTER_TIME = 0x40,
        AX_IN5_FILTER_TIME = 0x80
    }
}
