/*
 * Single-bit values 1, 2 (implicit), 4 and 8, laid out the same way as SwMelLmtMap.
 */
namespace MelreTro
{
	public enum SwPelLmtMap : uint
	{
		AX_SW_PEL_EN = 1u,
		AX_SW_PEL_REACT,
		AX_SW_PEL_VALUE = 4u,
		Ax_SW_PEL_TOLERANCE = 8u
	}
}
