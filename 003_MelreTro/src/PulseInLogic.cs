/*
 * Direction logic options for pulse input: NO_INV_DIR is 0, INV_DIR is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum PulseInLogic : uint
	{
		NO_INV_DIR,
		INV_DIR,
		NOT_SUPPORT
	}
}
