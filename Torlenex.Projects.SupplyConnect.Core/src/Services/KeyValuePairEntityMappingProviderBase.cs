/*
 * Limits a key-value-pair mapping provider to array types.
 */
using Torlenex.Projects.SupplyConnect.Data;
using JetBrains.Annotations;
using System;
using System.Linq;
using Catel.Reflection;

namespace Torlenex.Projects.SupplyConnect.Services
{
    [PublicAPI]
    public abstract class KeyValuePairEntityMappingProviderBase : SourceEntityMappingProviderBase, IKeyValuePairEntityMappingProvider
    {
        /// <inheritdoc />
        public override bool IsTypeSupported(Type type)
        {
            var supportedTypes = this.SupportedTypes.ToArray();
            // For example, int[] passes when int is among SupportedTypes. A non-array type such as
            // int fails at IsArray before any lookup runs.
            var condition = type.IsArray &&
                            (supportedTypes.Any(x => x == type.GetElementType()) ||
                             type.IsNullableType() && supportedTypes.Any(x => x == Nullable.GetUnderlyingType(type)));

            return condition;
        }
    }
}
