/*
 * Supplies core runtime helpers: resource string lookup per assembly, Pascal-style 1-based string
 * routines, integer parsing that reports an error position, byte-array sets, and a cache mapping
 * type handles to metaclass objects. The static constructor fills the month tables and seeds, then
 * calls Initialize, which records the encoding, a finalization object and the current thread.
 * Other units' static constructors force this one to run before their own. ResourceManagers and
 * MetaTypeMap are created on first use and shared by the whole process.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Borland.Vcl.SysUtils;

namespace Borland.Delphi.System
{
    public class Unit
    {
        public static Encoding AnsiEncoding;
        /// <summary>
        /// Row 0 holds normal-year month lengths and row 1 leap-year lengths; only the February
        /// entries differ, 28 versus 29.
        /// </summary>
        public static readonly ushort[][] MonthDays;

        [TResourceKeyString]
        public const string SInvalidFormatString = "Borland.Delphi.System:SInvalidFormatString";
        public static int RandSeed;
        public static object FinalObject;

        [ThreadStatic]
        public static object ThreadObject;

        public static TVCLFreeNotify VCLFreeNotify;
        public static TVCLGetClassName VCLGetClassName;
        public static TVCLInitLocaleOverride VCLInitLocaleOverride;
        public static bool TraditionalClassNames;
        public static IProxySystemSupport ProxySystemSupport;
        internal static Hashtable ResourceManagers;
        internal static Thread LMainThread;
        internal static int LastRandSeed;
        internal static Hashtable MetaTypeMap;
        internal static Hashtable MethodMaps;
        internal static _FinalizeHandler OnProcessExit;

        static Unit()
        {
            Unit.MonthDays = new ushort[2][]
            {
                new ushort[12] { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 },
                new ushort[12] { 31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 }
            };
            Unit.RandSeed = 0;
            Unit.TraditionalClassNames = false;
            Unit.ProxySystemSupport = null;
            Unit.LastRandSeed = -1;
            Unit.Initialize();
        }

        public static string LoadResourceString(Type AType, string ID)
        {
            // The locale override hook runs just once, right before the table is first created;
            // later calls find the table and skip it.
            if (Unit.ResourceManagers == null)
            {
                if (Unit.VCLInitLocaleOverride != null)
                    Unit.VCLInitLocaleOverride();
                Unit.ResourceManagers = new Hashtable();
            }
            Assembly assembly = AType.Assembly;
            // A Hashtable miss casts to null, so the first lookup for an assembly creates and
            // caches a manager for its "_ResourceStrings" resources.
            ResourceManager resourceManager = Unit.ResourceManagers[assembly] as ResourceManager;
            if (resourceManager == null)
            {
                resourceManager = new ResourceManager("_ResourceStrings", assembly);
                Unit.ResourceManagers[assembly] = resourceManager;
            }
            return resourceManager.GetString(ID);
        }

        /// <summary>
        /// Truncates toward zero through Int, so -2.7 gives -2; Convert.ToInt64 throws
        /// OverflowException for NaN or values outside the long range.
        /// </summary>
        public static long Trunc([In] double AValue) => Convert.ToInt64(Unit.Int(AValue));

        /// <summary>
        /// Rounds toward zero: positive values use Floor and all others use Ceiling, so 3.9 gives
        /// 3.0 and -3.9 gives -3.0.
        /// </summary>
        public static double Int([In] double AValue) => AValue > 0.0 ? Math.Floor(AValue) : Math.Ceiling(AValue);

        public static char UpCase(char Ch) => char.ToUpper(Ch);

        /// <summary>
        /// Parses s as a signed decimal or hex integer within MinValue..MaxValue and returns the
        /// value built so far. Code becomes 0 on success, otherwise the 1-based position where
        /// parsing stopped. "  12" skips two spaces, reads 1 then 12 and ends with pos 5 past
        /// length 4, so Code is 0; "12a" stops at pos 3, so Code is 3. Empty or all-blank input
        /// returns 0 with Code one past the end.
        /// </summary>
        internal static long ValInt64Cvt([In] string s, ref int Code, 
            [In] long MinValue, [In] long MaxValue, int MaxHexLen)
        {
            int pos = 1;
            long result = 0;
            int len = s != null ? s.Length : 0;

            // Trim leading spaces
            while (pos <= len && s[pos - 1] == ' ')
                ++pos;
            
            if (pos > len)
            {
                Code = pos;
                return result;
            }

            bool negate = false;
            if (s[pos - 1] == '-')
            {
                negate = true;
                ++pos;
            }
            else if (s[pos - 1] == '+')
                ++pos;
            bool noDigits = true; // true if no digits found
            bool isHex = false;
            if (pos > len)
            {
                Code = pos;
                return result;
            }

            char first = s[pos - 1];
            // A leading $, X or x marks hex; combined with a minus sign it is rejected with Code
            // at the marker, so "-$1" gives Code 2 and result 0.
            if (first == '$' || first == 'X' || first == 'x')
            {
                if (negate)
                {
                    Code = pos;
                    return result;
                }
                isHex = true;
                ++pos;
            }
            else if (first == '0')
            {
                // Because pos is 1-based, s[pos] is the character after the '0'; "0x1A" skips both
                // prefix characters, while a lone "0" parses as decimal zero.
                isHex = pos < len && (s[pos] == 'X' || s[pos] == 'x');
                if (negate && isHex)
                {
                    Code = pos;
                    return result;
                }
                if (isHex)
                    pos += 2;
            }

            if (pos > len)
            {
                Code = pos;
                return result;
            }

            int digit;
            if (isHex)
            {
                int start = pos;
                while (pos <= len)
                {
                    char ch = s[pos - 1];
                    if (ch >= '0' && ch <= '9')
                        digit = ch - '0';
                    else if (ch >= 'A' && ch <= 'F')
                        digit = ch - 'A' + 10;
                    else if (ch >= 'a' && ch <= 'f')
                        digit = ch - 'a' + 10;
                    else
                        break;
                    // Hex overflow wraps into the signed range rather than failing: with int
                    // limits "$FFFFFFFF" reaches 4294967295, which becomes MinValue - (MaxValue -
                    // 4294967295) - 1 = -1.
                    result = (result << 4) + digit;
                    if (result > MaxValue)
                        result = MinValue - (MaxValue - result) - 1L;
                    if (result < MinValue)
                        result = MaxValue - (MinValue - result) + 1L;
                    ++pos;
                    // At most MaxHexLen digits are consumed; "$123456789" with a limit of 8 stops
                    // with pos 10 still on the ninth digit, so Code is 10.
                    if (pos - start >= MaxHexLen)
                        break;
                    noDigits = false;
                }
            }
            else
            {
                while (pos <= len)
                {
                    char ch = s[pos - 1];
                    if (ch < '0' || ch > '9')
                        break;
                    digit = ch - '0';
                    long next;
                    // Negative values are accumulated downward so MinValue is reachable without
                    // first passing MaxValue; a step that moves the wrong way means the 64-bit
                    // value overflowed, and parsing stops.
                    if (negate)
                    {
                        next = result * 10L - digit;
                        if (next > result)
                            break;
                    }
                    else
                    {
                        next = result * 10L + digit;
                        if (next < result)
                            break;
                    }
                    result = next;
                    // Leaving the range wraps the value and stops without advancing pos; when the
                    // wrapped sign then disagrees with the parsed sign, pos is moved back one more
                    // before Code is set.
                    if (result > MaxValue)
                    {
                        result = MinValue - (MaxValue - result) - 1L;
                        break;
                    }
                    if (result < MinValue)
                    {
                        result = MaxValue - (MinValue - result) + 1L;
                        break;
                    }
                    ++pos;
                    noDigits = false;
                }
                if (result != 0L && negate != result < 0L)
                    --pos;
            }

            // Code is nonzero when characters remain or no digit was accepted: "$G" leaves pos 2
            // with noDigits true, so Code is 2.
            if (pos <= len | noDigits)
                Code = pos;
            else
                Code = 0;
            return result;
        }

        public static int ValInt([In] string s, ref int code) => (int)Unit.ValInt64Cvt(s, ref code, int.MinValue, int.MaxValue, 8);

        public static string StringOfChar(char ch, int Count) => new string(ch, Count);

        internal static void InitMetaTypeMap()
        {
            if (Unit.MetaTypeMap != null)
                return;
            Unit.MetaTypeMap = new Hashtable();
        }

        /// <summary>
        /// Returns the cached metaclass for a type, building it once. A TClassRef subclass is its
        /// own metaclass; otherwise a nested type named "Meta" plus the type name is searched, and
        /// reading its static Instance runs that class's static constructor. Without one, the base
        /// type's metaclass is resolved recursively and, if its class is a TClassRef subclass, a
        /// fresh object of that class is created and pointed at this handle; otherwise a plain
        /// TClassRef is made.
        /// </summary>
        public static TClassRef GetMetaFromHandle(RuntimeTypeHandle ATypeHandle)
        {
            Unit.InitMetaTypeMap();
            TClassRef meta = Unit.MetaTypeMap[ATypeHandle] as TClassRef;
            if (meta == null)
            {
                Type instanceType = Type.GetTypeFromHandle(ATypeHandle);
                Type metaType = instanceType;
                if (!metaType.IsSubclassOf(typeof(TClassRef)))
                    metaType = metaType.GetNestedType("Meta" + instanceType.Name, BindingFlags.Public | BindingFlags.NonPublic);
                if (metaType != null)
                {
                    meta = metaType.GetField("Instance").GetValue(null) as TClassRef;
                }
                else
                {
                    Type baseType = instanceType.BaseType;
                    if (baseType != null)
                    {
                        TClassRef baseMeta = Unit.GetMetaFromHandle(baseType.TypeHandle);
                        Type type = baseMeta.GetType();
                        if (type.IsSubclassOf(typeof(TClassRef)))
                        {
                            ConstructorInfo constructor = type.GetConstructor(Type.EmptyTypes);
                            if (constructor != null)
                            {
                                meta = constructor.Invoke(null) as TClassRef;
                                meta.SetInstanceType(ATypeHandle);
                            }
                        }
                    }
                    if (meta == null)
                        meta = new TClassRef(ATypeHandle);
                }
                Unit.MetaTypeMap.Add(ATypeHandle, meta);
            }
            return meta;
        }

        public static TClassRef GetMetaFromObject(object Obj)
        {
            if (Obj == null)
                return null;
            return !(Obj is TClassRef) ? Unit.GetMetaFromHandle(Type.GetTypeHandle(Obj)) : Obj as TClassRef;
        }

        internal static int GetMessageID(object Obj)
        {
            // Reads the first field returned by GetFields and unboxes it as int, so that field
            // must hold an int or the cast throws.
            FieldInfo field = Obj.GetType().GetFields()[0];
            return (int)field.GetValue(Obj);
        }

        public static byte[] NewSet(int Size)
        {
            int length = Size;
            if (Size < 0)
                length = 0;
            return new byte[length];
        }

        /// <summary>
        /// A null Dest becomes a new Size-byte set; elements outside 0..Size*8-1 are ignored.
        /// Element 10 sets bit 10 % 8 = 2 of byte 10 / 8 = 1.
        /// </summary>
        public static void SetElement(ref byte[] Dest, int Elem, int Size)
        {
            if (Dest == null)
                Dest = Unit.NewSet(Size);
            if (Elem < 0 || Elem >= Size << 3)
                return;
            Dest[Elem / 8] = (byte)((uint)Dest[Elem / 8] | 1U << Elem % 8);
        }

        public static int StrLength([In] string Dest)
        {
            int num = 0;
            if (Dest != null)
                num = Dest != null ? Dest.Length : 0;
            return num;
        }

        /// <summary>
        /// Compares by UTF-16 code unit and returns -1, 0 or 1, treating null as empty. A prefix
        /// sorts first: "ab" against "abc" leaves the loop with index 3, fails the first length
        /// check and returns -1.
        /// </summary>
        public static int CompareStrings([In] string L, [In] string R)
        {
            int num1 = Unit.StrLength(L);
            int num2 = Unit.StrLength(R);
            int index = 1;
            while (index <= num1 && index <= num2)
            {
                int num3 = (int)L[index - 1];
                int num4 = (int)R[index - 1];
                if (num3 != num4)
                {
                    if (num3 < num4)
                        return -1;
                    return 1;
                }
                ++index;
            }
            if (index <= num1)
                return 1;
            return index <= num2 ? -1 : 0;
        }

        /// <summary>
        /// Pascal-style substring with a 1-based Index1 that never throws: Index1 of 0 or less
        /// starts at the first character, Count is clipped to what remains, and a non-positive
        /// Count or an Index1 past the end gives "". Copy("hello", 2, 10) starts at offset 1, clips
        /// Count to 4 and returns "ello".
        /// </summary>
        public static string Copy([In] string S, int Index1, int Count)
        {
            string str = "";
            if (Count > 0)
            {
                int length = Unit.StrLength(S);
                if (length > 0)
                {
                    if (Index1 <= length)
                    {
                        int num;
                        if (Index1 <= 0)
                            num = 0;
                        else
                            num = Index1 - 1;
                        if (Count > length - num)
                            Count = length - num;
                        if (Count > 0)
                            str = S.Substring(num, Count);
                    }
                }
            }
            return str;
        }

        public static string CharToString(char Val) => new string(Val, 1);

        /// <summary>
        /// When reached from the static constructor, LMainThread is the thread that first touched
        /// Unit; a later call replaces FinalObject and records the caller's thread instead.
        /// </summary>
        public static void Initialize()
        {
            Unit.FinalObject = new TFinalObject();
            Unit.AnsiEncoding = Encoding.Default;
            Unit.LMainThread = Thread.CurrentThread;
        }
    }
}
