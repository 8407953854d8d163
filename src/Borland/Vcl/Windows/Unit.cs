/*
 * Declares Win32 functions from kernel32 and user32 as P/Invoke entry points, and its static
 * constructor forces the System and Types units to initialize before calling the empty Initialize.
 */
using Borland.Delphi.System;
using Borland.Vcl.Types;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Borland.Vcl.Windows
{
    public class Unit
    {
        /// <summary>
        /// SetLastError = true keeps each call's Win32 error code available through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetACP", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern uint GetACP();

        [DllImport("kernel32.dll", EntryPoint = "GetCPInfo", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern LongBool GetCPInfo(uint CodePage, out _cpinfo lpCPInfo);

        /// <summary>
        /// With CharSet.Auto the marshaler binds to the matching wide or ANSI export and marshals
        /// the StringBuilder to suit; cchData is the buffer size in characters.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetLocaleInfo", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int GetLocaleInfo(uint Locale, uint LCType, StringBuilder lpLCData, int cchData);

        [DllImport("kernel32.dll", EntryPoint = "GetVersionEx", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern LongBool GetVersionEx(ref _OSVERSIONINFO lpVersionInformation);

        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetSystemMetrics(int nIndex);

        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            Unit.Initialize();
        }

        public static void Initialize()
        {
        }
    }
}
