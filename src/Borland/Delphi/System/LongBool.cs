namespace Borland.Delphi.System
{
    // Windows' 32-bit BOOL: zero is false, anything else true.
    public struct LongBool
    {
        public int Value;
    }
}
