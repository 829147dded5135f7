/*
 * Declares a save callback that takes a path and returns success.
 */
namespace MotionNaviUtility
{
    public delegate bool SaveConfigDelegate(string SaveConfigPath);
}
