/*
 * Single-bit values: AX_VIBRA_FWD_VALUE is implicitly 2 and AX_VIBRA_REV_VALUE is 4, so the
 * members can be combined into one mask.
 */
namespace MelreTro
{
	public enum VibrationMap : uint
	{
		AX_VIBRA_EN = 1u,
		AX_VIBRA_FWD_VALUE,
		AX_VIBRA_REV_VALUE = 4u
	}
}
