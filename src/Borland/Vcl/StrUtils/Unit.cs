/*
 * Provides string repetition and Soundex-style phonetic codes. Soundex keeps the uppercased first
 * character, appends table codes for the following characters while skipping zero codes and
 * repeats, and stops or pads with "0" at the requested length. SoundexSimilar compares two such
 * codes, and SoundexProc fixes the length at slFour. The static constructor builds the code table
 * and installs SoundexProc as ResemblesProc.
 */
using Borland.Delphi.System;
using Borland.Vcl.SysUtils;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Borland.Vcl.StrUtils
{
    public class Unit
    {
        public static TCompareTextProc ResemblesProc;
        internal static byte[] AlphaNumeric;
        internal static readonly sbyte[] CSoundexTable;

        /// <summary>
        /// The builder capacity is preset to the final length; an ACount of zero or less gives "".
        /// </summary>
        public static string DupeString([In] string AText, int ACount)
        {
            StringBuilder stringBuilder = new StringBuilder(ACount > 0 ? (AText != null ? AText.Length : 0) * ACount : 0);
            if (ACount > 0)
                do
                {
                    stringBuilder.Append(AText);
                    --ACount;
                }
                while (ACount > 0);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Only character codes 65 through 122 index the 58-entry table; anything else, such as
        /// digits or spaces, gets code 0.
        /// </summary>
        internal static int SoundexCode(int AChar)
        {
            int code = 0;
            if (AChar >= 65 && AChar <= 122)
                code = Unit.CSoundexTable[AChar - 65];
            return code;
        }

        public static string Soundex([In] string AText, [DefaultParameterValue(TSoundexLength.slFour)] Borland.Vcl.StrUtils.TSoundexLength ALength)
        {
            string str = "";
            // This check guards AText[0] below: null and empty both compare equal to "", and the
            // result stays "".
            if (Borland.Delphi.System.Unit.CompareStrings(AText, "") != 0)
            {
                str = Borland.Delphi.System.Unit.CharToString(Borland.Delphi.System.Unit.UpCase(AText[0]));
                // Seeding lastCode from the first character keeps an immediately following
                // character with the same code from being written.
                int lastCode = Unit.SoundexCode(AText[0]);
                int stop = AText != null ? AText.Length : 0;
                int index = 2;
                if (stop >= index)
                {
                    // The loop walks 1-based indexes 2 through Length; incrementing stop makes the
                    // do-while bound exclusive.
                    ++stop;
                    do
                    {
                        int code = Unit.SoundexCode(AText[index - 1]);
                        if (code > 0 && code != lastCode)
                        {
                            str += Borland.Vcl.SysUtils.Unit.IntToStr(code);
                            if ((str != null ? str.Length : 0) == (int)ALength)
                                break;
                        }
                        // A -1 code leaves lastCode unchanged, so equal codes on both sides of it
                        // merge into one; a 0 code resets lastCode, so both are written.
                        if (code != -1)
                            lastCode = code;
                        ++index;
                    }
                    while (index != stop);
                }
                // Short codes are padded by appending ALength zeros and cutting back to ALength
                // characters, so a lone first letter is followed only by zeros.
                if ((str != null ? str.Length : 0) < (int)ALength)
                    str = Borland.Delphi.System.Unit.Copy(str + Unit.DupeString("0", (int)ALength), 1, (int)ALength);
            }
            return str;
        }

        public static bool SoundexSimilar([In] string AText, [In] string AOther, [DefaultParameterValue(TSoundexLength.slFour)] Borland.Vcl.StrUtils.TSoundexLength ALength) => Borland.Delphi.System.Unit.CompareStrings(Unit.Soundex(AText, ALength), Unit.Soundex(AOther, ALength)) == 0;

        public static bool SoundexProc([In] string AText, [In] string AOther) => Unit.SoundexSimilar(AText, AOther, TSoundexLength.slFour);

        static Unit()
        {
            Unit.CSoundexTable = new sbyte[58]
            {
                0, 1, 2, 3, 0, 1, 2, -1, 0, 2, 2, 4, 5, 5, 0, 1, 2, 6, 2, 3, 0, 1, -1, 2, 0, 2,
                0, 0, 0, 0, 0, 0,
                0, 1, 2, 3, 0, 1, 2, -1, 0, 2, 2, 4, 5, 5, 0, 1, 2, 6, 2, 3, 0, 1, -1, 2, 0, 2
            };
            Unit.ResemblesProc = new TCompareTextProc(Unit.SoundexProc);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            Unit.Initialize();
        }

        public static void Initialize()
        {
        }
    }
}
