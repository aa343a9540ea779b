using System;
using System.Globalization;

namespace LANNOTRA
{
    public static class Var
    {
        /// <summary>
        /// Parses the typed float values.
        /// </summary>
        public static IFormatProvider provider = CultureInfo.InvariantCulture;
    }
}
