using System;

namespace Borland.Delphi.System
{
    // The class reference (metaclass): describes the class whose type handle it holds.
    public class TClassRef
    {
        /// <summary>
        /// Set by the handle constructor or SetInstanceType; the parameterless constructor leaves
        /// the default handle.
        /// </summary>
        protected RuntimeTypeHandle FInstanceTypeHandle;

        public TClassRef()
        {
        }

        public TClassRef(RuntimeTypeHandle ATypeHandle) => FInstanceTypeHandle = ATypeHandle;

        public void SetInstanceType(RuntimeTypeHandle ATypeHandle) => FInstanceTypeHandle = ATypeHandle;
    }
}
