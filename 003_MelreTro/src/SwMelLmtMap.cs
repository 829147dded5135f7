/*
 * Single-bit values 1, 2 (implicit), 4 and 8, laid out the same way as SwPelLmtMap.
 */
namespace MelreTro
{
	public enum SwMelLmtMap : uint
	{
		AX_SW_MEL_EN = 1u,
		AX_SW_MEL_REACT,
		AX_SW_MEL_VALUE = 4u,
		Ax_SW_MEL_TOLERANCE = 8u
	}
}
