/*
 * Start-source bits for axes 0 to 5 only, and each trigger or stop bit here is one position higher
 * than in SimStartSource.
 */
namespace MelreTro
{
	public enum SimStartSourceMap : uint
	{
		SIM_ON_START = 1u,
		/// <summary>
		/// 512 is bit 9, where SimStartSource gives this name 256, which is bit 8.
		/// </summary>
		SIM_TRIGP_AX0 = 512u,
		SIM_TRIGP_AX1 = 1024u,
		SIM_TRIGP_AX2 = 2048u,
		SIM_TRIGP_AX3 = 4096u,
		SIM_TRIGP_AX4 = 8192u,
		SIM_TRIGP_AX5 = 16384u,
		SIM_STOP_AX0 = 131072u,
		SIM_STOP_AX1 = 262144u,
		SIM_STOP_AX2 = 524288u,
		SIM_STOP_AX3 = 1048576u,
		SIM_STOP_AX4 = 2097152u,
		SIM_STOP_AX5 = 4194304u
	}
}
