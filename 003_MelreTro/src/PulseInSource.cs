/*
 * Pulse input sources: EXTERNAL_FEEBACK is 0, COMMAND_PULSE is 1 and NOT_SUPPORT is 2.
 */
namespace MelreTro
{
	public enum PulseInSource : uint
	{
		EXTERNAL_FEEBACK,
		COMMAND_PULSE,
		NOT_SUPPORT
	}
}
