// Small working replacement for Catel.Core, written from the callers: service base and language service.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using Catel.Services.Models;

namespace Catel.Services
{
    public interface IService
    {
        string Name { get; }
    }

    public abstract class ServiceBase : IService
    {
        public virtual string Name => GetType().Name;
    }

    public interface ILanguageSource
    {
        string GetSource();
    }

    public interface ILanguageService
    {
        CultureInfo PreferredCulture { get; set; }

        bool CacheResults { get; set; }

        void RegisterLanguageSource(ILanguageSource languageSource);

        string GetString(string resourceName);

        string GetString(string resourceName, CultureInfo cultureInfo);

        string GetString(ILanguageSource languageSource, string resourceName, CultureInfo cultureInfo);
    }

    /// <summary>Looks strings up in the registered resource sources, newest source first.</summary>
    public class LanguageService : ServiceBase, ILanguageService
    {
        private readonly List<ILanguageSource> _sources = new List<ILanguageSource>();
        private readonly Dictionary<string, ResourceManager> _managers = new Dictionary<string, ResourceManager>();
        private readonly Dictionary<Tuple<string, string>, string> _cache = new Dictionary<Tuple<string, string>, string>();
        private CultureInfo _preferredCulture = CultureInfo.CurrentUICulture;

        public CultureInfo PreferredCulture
        {
            get => _preferredCulture;
            set
            {
                _preferredCulture = value;
                lock (_cache)
                {
                    _cache.Clear();
                }
            }
        }

        public bool CacheResults { get; set; } = true;

        public void RegisterLanguageSource(ILanguageSource languageSource)
        {
            Argument.IsNotNull("languageSource", languageSource);
            lock (_sources)
            {
                _sources.Insert(0, languageSource);
            }
        }

        public string GetString(string resourceName) => GetString(resourceName, PreferredCulture);

        public string GetString(string resourceName, CultureInfo cultureInfo)
        {
            Argument.IsNotNullOrWhitespace("resourceName", resourceName);

            var key = Tuple.Create(cultureInfo?.Name ?? string.Empty, resourceName);
            if (CacheResults)
            {
                lock (_cache)
                {
                    if (_cache.TryGetValue(key, out var cached))
                    {
                        return cached;
                    }
                }
            }

            List<ILanguageSource> sources;
            lock (_sources)
            {
                sources = _sources.ToList();
            }

            string value = null;
            // The second lookup always uses the invariant culture in this stub. Catel's
            // LanguageService instead retries with its settable FallbackCulture, which this stub
            // does not have.
            foreach (var culture in new[] { cultureInfo, CultureInfo.InvariantCulture }.Where(x => x != null))
            {
                value = sources.Select(x => GetString(x, resourceName, culture)).FirstOrDefault(x => x != null);
                if (value != null)
                {
                    break;
                }
            }

            if (CacheResults && value != null)
            {
                lock (_cache)
                {
                    _cache[key] = value;
                }
            }

            return value;
        }

        public string GetString(ILanguageSource languageSource, string resourceName, CultureInfo cultureInfo)
        {
            var manager = GetResourceManager(languageSource);
            try
            {
                return manager?.GetString(resourceName, cultureInfo);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }

        private ResourceManager GetResourceManager(ILanguageSource languageSource)
        {
            var source = languageSource.GetSource();
            lock (_managers)
            {
                if (_managers.TryGetValue(source, out var manager))
                {
                    return manager;
                }

                var parts = source.Split(new[] { ',' }, 2);
                var assemblyName = parts.Length > 1 ? parts[1].Trim() : null;
                var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(x => x.GetName().Name == assemblyName);
                if (assembly == null && assemblyName != null)
                {
                    try
                    {
                        assembly = Assembly.Load(assemblyName);
                    }
                    catch (Exception)
                    {
                        assembly = null;
                    }
                }

                manager = assembly == null ? null : new ResourceManager(parts[0].Trim(), assembly);
                _managers[source] = manager;
                return manager;
            }
        }
    }
}

namespace Catel.Services.Models
{
    /// <summary>A resource file named by assembly, namespace and resource file name.</summary>
    public class LanguageResourceSource : ILanguageSource
    {
        public LanguageResourceSource(string assemblyName, string namespaceName, string resourceFileName)
        {
            Argument.IsNotNullOrWhitespace("assemblyName", assemblyName);
            Argument.IsNotNullOrWhitespace("namespaceName", namespaceName);
            Argument.IsNotNullOrWhitespace("resourceFileName", resourceFileName);

            AssemblyName = assemblyName;
            NamespaceName = namespaceName;
            ResourceFileName = resourceFileName;
        }

        public string AssemblyName { get; }

        public string NamespaceName { get; }

        public string ResourceFileName { get; }

        public string GetSource() => $"{NamespaceName}.{ResourceFileName}, {AssemblyName}";
    }
}
