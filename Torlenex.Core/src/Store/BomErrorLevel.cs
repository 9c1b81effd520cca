/*
 * Byte-backed severity with two values, Warning (0) and Error (1).
 */
namespace Torlenex.Core.Store
{
    public enum BomErrorLevel : byte
    {
        Warning,

        Error
    }
}
