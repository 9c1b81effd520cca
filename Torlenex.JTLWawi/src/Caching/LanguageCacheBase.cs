/*
 * Abstract cache base with string keys and ISpracheUsed values, implementing ILanguageCache; it
 * only adds a protected constructor.
 */
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Caching;

namespace Torlenex.JTLWawi.Caching
{
    public abstract class LanguageCacheBase : BaseCacheService<string, ISpracheUsed>, ILanguageCache
    {
        protected LanguageCacheBase()
        {
        }
    }
}
