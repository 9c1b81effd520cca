/*
 * Keeps activated languages for one tenant, keyed by ISO code, in the inherited Storage. Each
 * database path opens a main service through GetElementByTenant with the Tag as text and disposes
 * it afterwards. A key is first turned into a language id with TryGetLanguageId. The activated
 * language with that id is then looked up.
 */
namespace Torlenex.Store.Caches
{
    using Catel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Catel.Caching;
    using Core.Database;
    using JTLWawi;
    using JTLWawi.Caching;
    using JTLWawi.Modell;

    using Utils.Caching;
    using Utils.Service;

    /// <summary>
    /// Cache für genutzte Sprachen <see cref="ISpracheUsed"></see>
    /// </summary>
    internal class LanguageCache : BaseCacheService<string, ISpracheUsed>, ILanguageCache
    {
        #region Fields
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        #endregion Fields

        #region Constructors
        public LanguageCache(IJtlWawiDatabaseService jtlWawiDatabaseService)
        {
            Argument.IsNotNull(() => jtlWawiDatabaseService);
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
        }
        #endregion Constructors


        #region Methods

        public override void InitializeCache()
        {
            using (var mainService = _jtlWawiDatabaseService.GetElementByTenant<IMainService>(Tag?.ToString()))
            {
                foreach (var activatedLanguage in mainService.ActivatedSprachen)
                {
                    var sprache = activatedLanguage.Sprache;

                    // The standard language is also stored under string.Empty, so a lookup with
                    // the empty key reaches it.
                    if (activatedLanguage.Standard)
                    {
                        Storage.Add(string.Empty, activatedLanguage);
                    }

                    // Only the first activated language for a given ISO code is kept.
                    if (!Storage.Contains(sprache.Iso))
                    {
                        Storage.Add(sprache.Iso, activatedLanguage);
                    }
                }
            }
        }

        public override void InitializeCache(IEnumerable<string> keys)
        {
            using (var mainService = _jtlWawiDatabaseService.GetElementByTenant<IMainService>(Tag?.ToString()))
            {
                foreach (var key in keys.Distinct())
                {
                    if (!string.IsNullOrWhiteSpace(key) && !Storage.Contains(key))
                    {
                        // Keys that give no id are skipped and stay uncached. For a resolved id,
                        // SingleOrDefault can still return null, and that null is stored under the
                        // key.
                        if (mainService.TryGetLanguageId(key, out var sprachId))
                        {
                            var value = mainService.ActivatedSprachen.AsQueryable().SingleOrDefault(x => x.SprachIdUsed == sprachId);
                            Storage.Add(key, value);
                        }
                    }
                }
            }
        }

        protected override ISpracheUsed FetchEntity(string iso)
        {
            using (var mainSerivce = _jtlWawiDatabaseService.GetElementByTenant<IMainService>(Tag?.ToString()))
            {
                // An ISO code that gives no id falls back to the language flagged Standard. So an
                // unknown code returns the default language rather than null, unless no language
                // is flagged.
                if (mainSerivce.TryGetLanguageId(iso, out var sprachId))
                {
                    return mainSerivce.ActivatedSprachen.AsQueryable().SingleOrDefault(x => x.SprachIdUsed == sprachId);
                }

                return mainSerivce.ActivatedSprachen.AsQueryable().SingleOrDefault(x => x.Standard);
            }
        }

        #endregion Methods
    }
}
