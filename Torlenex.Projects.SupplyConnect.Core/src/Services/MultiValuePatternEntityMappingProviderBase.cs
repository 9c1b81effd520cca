/*
 * Limits a multi-value pattern mapping provider to array types.
 */
using Torlenex.Projects.SupplyConnect.Data;
using JetBrains.Annotations;
using System;
using System.Linq;
using Catel.Reflection;

namespace Torlenex.Projects.SupplyConnect.Services
{
    [PublicAPI]
    public abstract class MultiValuePatternEntityMappingProviderBase : SourceEntityMappingProviderBase, IMultiValuePatternEntityMappingProvider
    {
        /// <inheritdoc />
        public override bool IsTypeSupported(Type type)
        {
            var supportedTypes = this.SupportedTypes.ToArray();
            // For example, string[] passes when string is among SupportedTypes. A non-array type
            // fails at IsArray before any lookup runs.
            var condition = type.IsArray &&
                            (supportedTypes.Any(x => x == type.GetElementType()) ||
                             type.IsNullableType() && supportedTypes.Any(x => x == Nullable.GetUnderlyingType(type)));

            return condition;
        }
    }
}
