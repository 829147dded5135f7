/*
 * TOLERANCE_DISABLE is 0, TOLERANCE_ENABLE is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum SwLmtToleranceEnable : uint
	{
		TOLERANCE_DISABLE,
		TOLERANCE_ENABLE,
		NOT_SUPPORT
	}
}
