/*
 * Declares a text comparison callback, a bounded unsigned length type and an internal holder for
 * code page information.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl.SysUtils;
using Borland.Vcl.StrUtils;

namespace Borland
{
    namespace Vcl
    {
        namespace StrUtils
        {
            public delegate bool TCompareTextProc(String AText, String AOther);

            /// <summary>
            /// The attributes bound it to 1 through 2147483647 (int.MaxValue); unnamed values in
            /// that range are still valid casts.
            /// </summary>
            [Borland.Delphi.System.TSubrange]
            [Borland.Delphi.System.TUnsignedSubrange(1u, 2147483647u, typeof(int))]
            public enum TSoundexLength : uint
            {
                MinValue = 1u,
                slFour = 4u,
                MaxValue = 2147483647u
            }
        }

        namespace SysUtils
        {
            [StructLayout(LayoutKind.Auto)]
            internal struct TAnsiCodePageData
            {
                public Windows._cpinfo AnsiCPInfo;
            }
        }
    }
}
