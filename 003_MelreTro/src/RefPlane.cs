/*
 * Three reference planes numbered 0 to 2, starting with X_Y_PLANE.
 */
namespace MelreTro
{
	public enum RefPlane : uint
	{
		X_Y_PLANE,
		Y_Z_PLANE,
		X_Z_PLANE
	}
}
