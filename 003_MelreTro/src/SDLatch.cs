/*
 * SD_LATCH_DIS is 0, SD_LATCH_EN is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum SDLatch : uint
	{
		SD_LATCH_DIS,
		SD_LATCH_EN,
		NOT_SUPPORT
	}
}
