/*
 * DIR_POSITIVE is 0, DIR_NEGATIVE is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum VelMoveDir : uint
	{
		DIR_POSITIVE,
		DIR_NEGATIVE,
		NOT_SUPPORT
	}
}
