using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
    /// <summary>
    /// The conversions the payables views call on cell values and settings, as Visual Basic's
    /// CInt and CBool make them.
    /// </summary>
    internal static class ConversionExtensions
    {
        public static int ToInteger(this object value) => Conversions.ToInteger(value);

        public static bool ToBoolean(this string value) => Conversions.ToBoolean(value);
    }
}
