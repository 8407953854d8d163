/*
 * Declares marker attributes for enums and parameters; none stores its constructor arguments, so
 * reflection only reveals that an attribute is present.
 */
using System;

namespace Borland.Delphi.System
{
    [AttributeUsage(AttributeTargets.Enum)]
    public class TSubrangeAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Enum)]
    public class TUnsignedSubrangeAttribute : Attribute
    {
        /// <summary>
        /// The bounds and base type are accepted and then discarded, since no field or property
        /// keeps them.
        /// </summary>
        public TUnsignedSubrangeAttribute(uint AMinValue, uint AMaxValue, Type ABaseType)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class TAliasTypeAttribute : Attribute
    {
        public TAliasTypeAttribute(Type AType)
        {
        }
    }
}
