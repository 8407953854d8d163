/*
 * Declares a field-targeted attribute and its nested metaclass, whose singleton Instance is built
 * in the metaclass static constructor and can create new attribute objects. Touching either class
 * first forces Borland.Delphi.System.Unit to initialize: the metaclass constructor runs the
 * attribute's class constructor, which in turn runs the Unit one.
 */
using System;

namespace Borland.Delphi.System
{
    [AttributeUsage(AttributeTargets.Field)]
    public class TResourceKeyStringAttribute : Attribute
    {
        static TResourceKeyStringAttribute()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
        }

        public TResourceKeyStringAttribute()
        {
        }

        [global::System.Runtime.InteropServices.ComVisible(false), global::System.CLSCompliant(false)]
        public class MetaTResourceKeyStringAttribute : TClassRef
        {
            public static global::Borland.Delphi.System.TResourceKeyStringAttribute.MetaTResourceKeyStringAttribute Instance;

            /// <summary>
            /// Records the attribute's own type handle so the metaclass knows which instance type
            /// it describes.
            /// </summary>
            public MetaTResourceKeyStringAttribute() : base() => FInstanceTypeHandle = typeof(global::Borland.Delphi.System.TResourceKeyStringAttribute).TypeHandle;

            static MetaTResourceKeyStringAttribute()
            {
                Instance = new global::Borland.Delphi.System.TResourceKeyStringAttribute.MetaTResourceKeyStringAttribute();
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.TResourceKeyStringAttribute).TypeHandle);
            }

            public virtual object CreateInstance() => new global::Borland.Delphi.System.TResourceKeyStringAttribute();
        }
    }
}
