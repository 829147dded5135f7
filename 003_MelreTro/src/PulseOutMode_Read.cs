/*
 * Pulse output modes numbered 0 to 9, where PulseOutMode gives the same name the bit 1 shifted
 * left by that number.
 */
namespace MelreTro
{
	public enum PulseOutMode_Read : uint
	{
		OUT_DIR,
		OUT_DIR_OUT_NEG,
		OUT_DIR_DIR_NEG,
		OUT_DIR_ALL_NEG,
		O_CW_CCW,
		CW_CCW_ALL_NEG,
		AB_PHASE,
		BA_PHASE,
		CW_CCW_OUT_NEG,
		CW_CCW_DIR_NEG
	}
}
