/*
 * Holds numeric range constants and two internal tolerances, all set in the static constructor,
 * which then forces the System, Types, SysUtils and SysConst units to initialize in that order
 * before calling the empty Initialize.
 */
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl.Math
{
    public class Unit
    {
        public static readonly float MinSingle;
        public static readonly float MaxSingle;
        public static readonly double MinDouble;
        public static readonly double MaxDouble;
        public static readonly double MinExtended;
        public static readonly double MaxExtended;
        public static readonly long MinComp;
        public static readonly long MaxComp;

        internal static readonly double C1;
        internal static readonly double C2;

        static Unit()
        {
            Unit.MinSingle = float.MinValue;
            Unit.MaxSingle = float.MaxValue;
            Unit.MinDouble = double.MinValue;
            Unit.MaxDouble = double.MaxValue;
            // The extended limits reuse the double limits, matching the double type of these
            // fields.
            Unit.MinExtended = double.MinValue;
            Unit.MaxExtended = double.MaxValue;
            // MinComp equals long.MinValue + 1, so the range is symmetric around zero.
            Unit.MinComp = -9223372036854775807L;
            Unit.MaxComp = long.MaxValue;
            Unit.C1 = 1E-15;
            Unit.C2 = 1E-12;
            // Dependent units are initialized only after this unit's own constants are assigned.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysConst.Unit).TypeHandle);
            Unit.Initialize();
        }

        public static void Initialize()
        {
        }
    }
}
