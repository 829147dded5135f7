namespace MelreTro
{
	/// <summary>
	/// Start sources numbered 0 to 17, in the same name order as SimStartSource but without
	/// NOT_SUPPORT.
	/// </summary>
	public enum SimStartSource_Read : uint
	{
		SIM_DISABLE,
		SIM_ON_START,
		SIM_TRIGP_AX0,
		SIM_TRIGP_AX1,
		SIM_TRIGP_AX2,
		SIM_TRIGP_AX3,
		SIM_TRIGP_AX4,
		SIM_TRIGP_AX5,
		SIM_TRIGP_AX6,
		SIM_TRIGP_AX7,
		SIM_STOP_AX0,
		SIM_STOP_AX1,
		SIM_STOP_AX2,
		SIM_STOP_AX3,
		SIM_STOP_AX4,
		SIM_STOP_AX5,
		SIM_STOP_AX6,
		SIM_STOP_AX7
	}
}
