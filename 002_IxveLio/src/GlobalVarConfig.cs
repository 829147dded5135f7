/*
 * Declares an internal class whose only member is an empty constructor.
 */
namespace IxveLio
{
    internal class GlobalVarConfig
    {
        public GlobalVarConfig()
        {
        }
    }
}
