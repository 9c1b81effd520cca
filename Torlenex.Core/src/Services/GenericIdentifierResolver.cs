/*
 * Turns JSON into an identifier object: the "$type" entry picks the concrete class, an instance of
 * it is created, and the JSON "Identifier" value is copied into its Identifier property.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Reads identifiers written by <see cref="BaseIdentifier.ToJson"/>: the "$type" names the class.
    /// </summary>
    public class GenericIdentifierResolver : IdentifierResolverBase
    {
        public override TIdentifier ResolveFromJson<TIdentifier>(string json)
        {
            if (string.IsNullOrEmpty(json)) throw new ArgumentNullException(nameof(json));

            var jObject = JObject.Parse(json);
            var typeName = (string)jObject["$type"];
            // With no "$type", TIdentifier itself is used. Otherwise Type.GetType is tried first,
            // then every loaded assembly is searched by the text before the first comma, so "A.B,
            // Asm" looks up "A.B".
            var type = typeName == null ? typeof(TIdentifier) : Type.GetType(typeName, false) ?? AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(typeName.Split(',')[0].Trim(), false)).FirstOrDefault(t => t != null);
            // The type must be concrete and assignable to TIdentifier, because it is instantiated
            // and cast below.
            if (type == null || type.IsAbstract || type.IsInterface || !typeof(TIdentifier).IsAssignableFrom(type))
                throw new JsonSerializationException($"Der Identifier-Typ '{typeName ?? typeof(TIdentifier).FullName}' kann nicht erstellt werden.");

            // Passing true lets a non-public parameterless constructor be used.
            var identifier = (TIdentifier)Activator.CreateInstance(type, true);
            var identifierProperty = type.GetProperty(nameof(IIdentifier.Identifier));
            // A missing or read-only Identifier property leaves the new instance as constructed. A
            // JValue supplies its raw value, and any other token is converted to object.
            if (identifierProperty != null && identifierProperty.CanWrite)
                identifierProperty.SetValue(identifier, (jObject[nameof(IIdentifier.Identifier)] as JValue)?.Value ?? jObject[nameof(IIdentifier.Identifier)]?.ToObject<object>());
            return identifier;
        }
    }
}
