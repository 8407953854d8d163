/*
 * Holds a rectangle as four public int edges, with nothing checking their order.
 */
namespace Borland.Vcl.Types
{
    public struct TRect
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }
}
