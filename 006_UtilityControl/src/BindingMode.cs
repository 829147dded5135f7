/*
 * Three binding modes: SingleAxis is explicitly 0, Group is 1 and SyncAxis is 2.
 */
namespace UtilityControl
{
    public enum BindingMode
    {
        SingleAxis = 0,
        Group,
        SyncAxis
    };
}
