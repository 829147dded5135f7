/*
 * SLMT_IMMED_STOP is 0, SLMT_DEC_TO_STOP is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum SwLmtReact : uint
	{
		SLMT_IMMED_STOP,
		SLMT_DEC_TO_STOP,
		NOT_SUPPORT
	}
}
