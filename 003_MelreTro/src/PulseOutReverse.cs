/*
 * Pin reversal: REVERSE_DISABLE is 0, REVERSE_ENABLE is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum PulseOutReverse : uint
	{
		REVERSE_DISABLE,
		REVERSE_ENABLE,
		NOT_SUPPORT
	}
}
