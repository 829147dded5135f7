/*
 * Bit values: AX_PO_MODE is 1 and AX_PO_PIN_REVERSE follows implicitly as 2.
 */
namespace MelreTro
{
	public enum PulseOutMap : uint
	{
		AX_PO_MODE = 1u,
		AX_PO_PIN_REVERSE
	}
}
