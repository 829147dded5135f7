/*
 * WDG_DEC_TO_STOP is 0, WDG_IGNORE is 1 and WDG_IMMED_STOP is 2, and this enum has no NOT_SUPPORT
 * member.
 */
namespace MelreTro
{
	public enum WATCHDOG_REACT : uint
	{
		WDG_DEC_TO_STOP,
		WDG_IGNORE,
		WDG_IMMED_STOP
	}
}
