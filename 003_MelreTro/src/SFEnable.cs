/*
 * SF_DIS is 0 and SF_EN is 1, with NOT_SUPPORT as 2.
 */
namespace MelreTro
{
	public enum SFEnable : uint
	{
		SF_DIS,
		SF_EN,
		NOT_SUPPORT
	}
}
