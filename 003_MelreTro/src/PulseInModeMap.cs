/*
 * The same pulse input modes as single bits 1, 2, 4 and 8, where PulseInMode numbers them from 0.
 */
namespace MelreTro
{
	public enum PulseInModeMap : uint
	{
		AX_PIM_1XAB = 1u,
		AX_PIM_2XAB,
		AX_PIM_4XAB = 4u,
		AX_PIM_CWCCW = 8u
	}
}
