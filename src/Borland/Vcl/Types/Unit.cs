/*
 * Exposes EmptyRect, an all-zero rectangle built in the static constructor before
 * Borland.Delphi.System.Unit is forced to initialize and the empty Initialize is called.
 */
using Borland.Delphi.System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl.Types
{
    public class Unit
    {
        public static TRect EmptyRect;

        static Unit()
        {
            TRect trect;
            trect.Left = 0;
            trect.Right = 0;
            trect.Top = 0;
            trect.Bottom = 0;
            Unit.EmptyRect = trect;
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
            Unit.Initialize();
        }

        public static void Initialize()
        {
        }
    }
}
