/*
 * Pulse output modes as single bits from 0x1 to 0x200, with NOT_SUPPORT taking the next bit,
 * 0x400.
 */
namespace MelreTro
{
	public enum PulseOutMode : uint
	{
		OUT_DIR = 1u,
		OUT_DIR_OUT_NEG = 2u,
		OUT_DIR_DIR_NEG = 4u,
		OUT_DIR_ALL_NEG = 8u,
		O_CW_CCW = 0x10u,
		CW_CCW_ALL_NEG = 0x20u,
		AB_PHASE = 0x40u,
		BA_PHASE = 0x80u,
		CW_CCW_OUT_NEG = 0x100u,
		CW_CCW_DIR_NEG = 0x200u,
		NOT_SUPPORT = 0x400u
	}
}
