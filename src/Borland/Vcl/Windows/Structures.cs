/*
 * Mirrors Windows CPINFO and OSVERSIONINFO with sequential layout, so field order matches the
 * native structs for marshaling.
 */
using System.Runtime.InteropServices;

namespace Borland.Vcl.Windows
{
    // CPINFO
    [StructLayout(LayoutKind.Sequential)]
    public struct _cpinfo
    {
        public uint MaxCharSize;
        /// <summary>
        /// ByValArray places a fixed-size byte buffer inline in the struct rather than a pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] DefaultChar;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] LeadByte;
    }

    // OSVERSIONINFO
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct _OSVERSIONINFO
    {
        /// <summary>
        /// Windows expects the caller to set this to the marshaled struct size before the call.
        /// </summary>
        public uint dwOSVersionInfoSize;
        public uint dwMajorVersion;
        public uint dwMinorVersion;
        public uint dwBuildNumber;
        public uint dwPlatformId;
        /// <summary>
        /// Under CharSet.Auto this inline 128-character buffer is marshaled as wide or ANSI text.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szCSDVersion;
    }
}
