/*
 * Maximum pulse input frequencies numbered 0 to 3, with NOT_SUPPORT as 4.
 */
namespace MelreTro
{
	public enum PulseInMaxFreq : uint
	{
		ENC_500KHZ,
		ENC_1MHZ,
		ENC_2MHZ,
		ENC_4MHZ,
		NOT_SUPPORT
	}
}
