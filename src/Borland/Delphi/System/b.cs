using System;

namespace Borland.Delphi.System
{
    // The class reference (metaclass): describes the class whose type handle it holds.
    public class b
    {
        protected RuntimeTypeHandle FInstanceTypeHandle;

        public b()
        {
        }

        public b(RuntimeTypeHandle ATypeHandle) => FInstanceTypeHandle = ATypeHandle;

        public void SetInstanceType(RuntimeTypeHandle ATypeHandle) => FInstanceTypeHandle = ATypeHandle;
    }
}
