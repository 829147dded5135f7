/*
 * Cylinder states as int codes: 0 to 6 run in sequence, and DELAY_ALARMED jumps to 9.
 */
namespace MelreTro
{
    public enum CylinderStatus : int
    {
        RESET = 0,
        IN_FRONT_POS = 1,
        IN_BACK_POS = 2,
        FORWARDING = 3,
        BACKWARDING = 4,
        FORWARD_STOPPED = 5,
        BACKWARD_STOPPED = 6,
        DELAY_ALARMED = 9
    }
}
