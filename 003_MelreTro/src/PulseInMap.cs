/*
 * Single-bit values: AX_PI_LOGIC follows AX_PI_MODE implicitly as 2, then 4 and 8, so the members
 * can be OR-combined into one mask.
 */
namespace MelreTro
{
	public enum PulseInMap : uint
	{
		AX_PI_MODE = 1u,
		AX_PI_LOGIC,
		AX_PI_SOURCE = 4u,
		AX_PI_MAX_FREQ = 8u
	}
}
