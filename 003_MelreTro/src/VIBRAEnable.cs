/*
 * VIBRA_DIS is 0, VIBRA_EN is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum VIBRAEnable : uint
	{
		VIBRA_DIS,
		VIBRA_EN,
		NOT_SUPPORT
	}
}
