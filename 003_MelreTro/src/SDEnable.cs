namespace MelreTro
{
	/// <summary>
	/// SD_EN is 0 and SD_DIS is 1, the opposite order to SFEnable, with NOT_SUPPORT as 2.
	/// </summary>
	public enum SDEnable : uint
	{
		SD_EN,
		SD_DIS,
		NOT_SUPPORT
	}
}
