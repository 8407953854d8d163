/*
 * Declares an empty class with only the members inherited from object.
 */
namespace Borland.Delphi.System
{
    public class TFinalObject
    {
    }
}
