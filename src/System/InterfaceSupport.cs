/*
 * Declares four delegate types and one interface for looking up a member by name; none carries
 * behavior here, so callers and implementers decide what each does.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

using Borland.Vcl;
using Borland.Vcl.SysUtils;
using Borland.Vcl.StrUtils;
using Borland.Vcl.Windows;
using TClass = Borland.Delphi.System.TClassRef;

namespace Borland
{
    namespace Delphi
    {
        namespace System
        {
            public delegate void TVCLInitLocaleOverride();
            public delegate string TVCLGetClassName(Type AType, string ASuggestedName);
            public delegate void TVCLFreeNotify(Object AInstance);

            public delegate void _FinalizeHandler();

            public interface IProxySystemSupport
            {
                /// <summary>
                /// The attribute's typeof(TClass) resolves through the using alias to TClassRef,
                /// the parameter's own type; ACode must be assigned on every return.
                /// </summary>
                bool GetMethodAddress([TAliasType(typeof(TClass))]TClassRef AClass, [In]string AName, out MemberInfo ACode);
            }
        }
    }
}
