/*
 * Reactions: SD_DEC is 0, SD_DEC_TO_STOP is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum SDReact : uint
	{
		SD_DEC,
		SD_DEC_TO_STOP,
		NOT_SUPPORT
	}
}
