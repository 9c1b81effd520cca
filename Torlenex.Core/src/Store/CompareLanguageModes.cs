/*
 * Byte-backed choice of which language, default or system, to compare with, and in which order.
 */
namespace Torlenex.Core.Store
{
    public enum CompareLanguageModes : byte
    {
        NoMatching,

        DefaultLanguage,

        SystemLanguage,

        DefaultThenSystemLanguage,

        SystemThenDefaultLanguage
    }
}
