/*
 * Four device kinds numbered in order: DI 0, DO 1, AI 2, AO 3.
 */
namespace UtilityControl.CommonClass
{
    public enum DAQDeviceType
    {
        DI = 0,
        DO,
        AI,
        AO
    }
}
