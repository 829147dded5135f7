// Stand-in for the outside AdvRefFunc library, which has no package: checks of the text that the
// path and PWM tables read from files and grid cells before they convert it.
using System.Globalization;

namespace AdvRefFunc
{
    public static class NumericFunction
    {
        /// <summary>True when the text is a number (e.g. "12", "-0.5", "1e3").</summary>
        public static bool IsNumeric(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value);
        }

        /// <summary>True when the text is a whole number that fits an Int32 (e.g. "31", not "31.5").</summary>
        public static bool IsInteger(string text)
        {
            int value;
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value);
        }
    }
}
