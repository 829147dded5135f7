/*
 * Two-state ERC_ERRMIO switch; unlike the other ERC enums, it has no NOT_SUPPORT member.
 */
namespace MelreTro
{
    public enum ERCIOEnable : uint
    {
        ERC_ERRMIO_DISABLE = 0,
        ERC_ERRMIO_ENABLE = 1,
    }
}
