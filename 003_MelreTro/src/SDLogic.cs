/*
 * SD_ACT_LOW is 0, SD_ACT_HIGH is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum SDLogic : uint
	{
		SD_ACT_LOW,
		SD_ACT_HIGH,
		NOT_SUPPORT
	}
}
