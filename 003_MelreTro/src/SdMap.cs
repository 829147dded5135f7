/*
 * Single-bit values: AX_SD_LOGIC is implicitly 2, then 4 and 8, so the members can be combined
 * into one mask.
 */
namespace MelreTro
{
	public enum SdMap : uint
	{
		AX_SD_EN = 1u,
		AX_SD_LOGIC,
		AX_SD_REACT = 4u,
		AX_SD_LATCH = 8u
	}
}
