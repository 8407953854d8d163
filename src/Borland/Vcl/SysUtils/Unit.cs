/*
 * Converts numbers to and from text in the current culture and throws FormatException for text
 * that cannot be read as a float. Its static constructor runs three other units' class
 * constructors before Initialize.
 */
using Borland.Delphi.System;
using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Borland.Vcl.SysUtils
{
    public class Unit
    {
        public static string IntToStr(int Value) => Value.ToString();

        public static double StrToFloat(string S)
        {
            double result;
            // NumberStyles.Float accepts surrounding white space, a leading sign, the culture's
            // decimal separator and an exponent, but not group separators.
            if (!double.TryParse(S, NumberStyles.Float, CultureInfo.CurrentCulture, out result))
                throw new FormatException("'" + S + "' is not a valid floating point value");
            return result;
        }

        /// <summary>
        /// G15 keeps at most 15 significant digits.
        /// </summary>
        public static string FloatToStr(double Value) => Value.ToString("G15", CultureInfo.CurrentCulture);

        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysConst.Unit).TypeHandle);
            Unit.Initialize();
        }

        public static void Initialize()
        {
        }
    }
}
