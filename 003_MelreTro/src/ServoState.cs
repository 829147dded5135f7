/*
 * SV_OFF is 0, SV_ON is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum ServoState : uint
	{
		SV_OFF,
		SV_ON,
		NOT_SUPPORT
	}
}
