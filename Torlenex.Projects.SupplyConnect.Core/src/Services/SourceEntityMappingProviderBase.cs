/*
 * Subclasses supply the supported types, the configuration view model and the mapping. This base
 * accepts only empty configurations by default and treats a nullable type as supported when its
 * underlying type is listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.Reflection;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public abstract class SourceEntityMappingProviderBase : ProviderBase, ISourceEntityMappingProvider
    {
        public abstract IEnumerable<Type> SupportedTypes { get; }

        public abstract bool HasConfiguration { get; }

        public virtual string Description { get; } = string.Empty;

        public abstract IConfigurationViewModel CreateConfiguration(string configuration = null);
        public abstract Task<string> MapAsync(object value, string configuration, Func<string, CancellationToken, Task> manipulateConfigurationCallback, CancellationToken cancellationToken = default);

        public virtual bool IsConfigurationSupported(string configuration)
        {
            // Null and empty both count as "no configuration". Providers that read configuration
            // strings override this.
            return String.IsNullOrEmpty(configuration);
        }

        public virtual bool IsTypeSupported(Type type)
        {
            // Materialized once, since the sequence may be enumerated twice below.
            var types = SupportedTypes.ToArray();

            // Example: if SupportedTypes lists int, int matches directly and int? matches through
            // its underlying type.
            return types.Any(x => x == type) ||
                   (type.IsNullableType() && types.Any(x => x == Nullable.GetUnderlyingType(type)));
        }
    }
}
