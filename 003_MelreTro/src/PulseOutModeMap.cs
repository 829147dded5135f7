/*
 * Bit values that match the first eight PulseOutMode members, 0x1 through 0x80.
 */
namespace MelreTro
{
	public enum PulseOutModeMap : uint
	{
		AX_POM_OUT_DIR = 1u,
		AX_POM_OUT_DIR_OUTNEG = 2u,
		AX_POM_OUT_DIR_DIRNEG = 4u,
		AX_POM_OUT_DIR_ALLNEG = 8u,
		AX_POM_CW_CCW = 0x10u,
		AX_POM_CW_CCW_ALLNEG = 0x20u,
		AX_POM_AB = 0x40u,
		AX_POM_BA = 0x80u
	}
}
