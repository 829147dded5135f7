/*
 * Pulse input counting modes numbered 0 to 3, with NOT_SUPPORT as 4.
 */
namespace MelreTro
{
	public enum PulseInMode : uint
	{
		AB_1X,
		AB_2X,
		AB_4X,
		I_CW_CCW,
		NOT_SUPPORT
	}
}
