/*
 * Lists four DAQ board types as the int codes 0 through 3.
 */
namespace MelreTro
{
    public enum DAQDeviceType : int
    {
        PCI1750 = 0,
        PCI1752 = 1,
        PCI1754 = 2,
        PCI1756 = 3
    }
}
