/*
 * Robot kinds: SCARA is 0 and DELTA is 1.
 */
namespace MelreTro
{
	public enum RobotType : uint
	{
		SCARA,
		DELTA
	}
}
