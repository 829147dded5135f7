/*
 * Start sources as bit values that can be OR-combined; SIM_DISABLE is 0, so it sets no bit.
 */
namespace MelreTro
{
	public enum SimStartSource : uint
	{
		SIM_DISABLE,
		SIM_ON_START = 1u,
		/// <summary>
		/// Trigger bits begin at 256 (bit 8), one bit for each axis from 0 to 7.
		/// </summary>
		SIM_TRIGP_AX0 = 256u,
		SIM_TRIGP_AX1 = 512u,
		SIM_TRIGP_AX2 = 1024u,
		SIM_TRIGP_AX3 = 2048u,
		SIM_TRIGP_AX4 = 4096u,
		SIM_TRIGP_AX5 = 8192u,
		SIM_TRIGP_AX6 = 16384u,
		SIM_TRIGP_AX7 = 32768u,
		/// <summary>
		/// Stop bits begin at 65536 (bit 16), one bit for each axis from 0 to 7.
		/// </summary>
		SIM_STOP_AX0 = 65536u,
		SIM_STOP_AX1 = 131072u,
		SIM_STOP_AX2 = 262144u,
		SIM_STOP_AX3 = 524288u,
		SIM_STOP_AX4 = 1048576u,
		SIM_STOP_AX5 = 2097152u,
		SIM_STOP_AX6 = 4194304u,
		SIM_STOP_AX7 = 8388608u,
		NOT_SUPPORT = 2u
	}
}
