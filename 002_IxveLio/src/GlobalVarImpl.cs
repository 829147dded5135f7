using MelreTro;

namespace IxveLio
{
    /// <summary>
    /// Holds no members, and only the MelreTro namespace is imported.
    /// </summary>
    public class GlobalVarImpl
    {
    }
}
