/*
 * Only forces Borland.Delphi.System.Unit's static constructor to run, then calls its own empty
 * Initialize.
 */
using Borland.Delphi.System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl.SysConst
{
    public class Unit
    {
        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            Unit.Initialize();
        }

        public static void Initialize()
        {
        }
    }
}
