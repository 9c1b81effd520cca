/*
 * Operating system families, with Unknown as the zero default value.
 */
namespace Torlenex.Utils.Platforms
{
    public enum PlatformType
    {
        Unknown,
        Windows,
        Linux,
        Mac
    }
}
