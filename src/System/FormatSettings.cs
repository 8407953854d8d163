/*
 * Defines the float formatting style choices as a one-byte enumeration.
 */
using Microsoft.Win32;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.StrUtils;

namespace Borland
{
    namespace Vcl
    {
        namespace SysUtils
        {
            public enum TFloatFormat : byte
            {
                /// <summary>
                /// Implicit values run 0 to 4 in declared order.
                /// </summary>
                ffGeneral,
                ffExponent,
                ffFixed,
                ffNumber,
                ffCurrency
            }
        }
    }
}
