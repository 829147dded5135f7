/*
 * Numbering starts at 1, so CM1 is 1, CM2 is 2 and no member is 0.
 */
namespace UtilityControl.CommonClass
{
    public enum CMVersion
    {
        CM1 = 1,
        CM2
    };

}
