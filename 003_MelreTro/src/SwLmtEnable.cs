/*
 * SLMT_DIS is 0, SLMT_EN is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum SwLmtEnable : uint
	{
		SLMT_DIS,
		SLMT_EN,
		NOT_SUPPORT
	}
}
