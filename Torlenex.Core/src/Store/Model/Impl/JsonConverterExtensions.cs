/*
 * Copies JSON converters registered in an ISerializerJsonConverterService, found through the Catel
 * dependency resolver, into a JsonSerializer or JsonSerializerSettings. AddSpecialConverter fills
 * that service with this module's converters, so it has to run before AddConverterFromRegister for
 * them to be copied. EntityAdditionalFieldJsonConverter writes four properties of an additional
 * field. On read, it returns the field known to IEntityAdditionalFieldService for the logged-in
 * tenant, or else a DummyFieldIdentifier built from the JSON.
 */
using System;
using Newtonsoft.Json;
using System.Linq;
using Catel.IoC;
using Catel.Reflection;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Model.SalesProcess;
using Torlenex.JTLWawi.Services;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store.Model.Impl
{
	/// <summary>
	/// Erweiterung für den <see cref="JsonSerializer"/>.
	/// </summary>
	public static class JsonConverterExtensions
	{
        public static void AddConverterFromRegister(this JsonSerializer serializer)
		{
			if (serializer == null)
				throw new ArgumentNullException(nameof(serializer));

			// When no service is registered, the serializer is left unchanged and no error is
			// raised.
			if (serializer.GetDependencyResolver().CanResolve<ISerializerJsonConverterService>())
			{
				foreach (var converter in serializer.GetDependencyResolver().Resolve<ISerializerJsonConverterService>().Converters)
				{
					// Duplicates are detected by exact runtime type, so a converter is skipped if
					// an instance of the same class is already present. A subclass counts as a
					// different type.
					if (serializer.Converters.All(x => x.GetType() != converter.Value.GetType()))
						serializer.Converters.Add(converter.Value);
				}
			}
		}

        public static void AddConverterFromRegister(this JsonSerializerSettings settings)
		{
			if (settings == null)
				throw new ArgumentNullException(nameof(settings));


			// Same rules as the JsonSerializer overload, applied to the settings' converter list.
			if (settings.GetDependencyResolver().CanResolve<ISerializerJsonConverterService>())
			{
				foreach (var converter in settings.GetDependencyResolver().Resolve<ISerializerJsonConverterService>().Converters)
				{
					if (settings.Converters.All(x => x.GetType() != converter.Value.GetType()))
						settings.Converters.Add(converter.Value);
				}
			}
        }

		/// <summary>
		/// Erweitert den Serilazier um Converter, welch für den LA benötigt werden.
		/// </summary>
		public static void AddSpecialConverter(this ISerializerJsonConverterService serializer)
		{
            if (serializer == null)
				throw new ArgumentNullException(nameof(serializer));

            // Each call pairs a handled type with its converter class.
            serializer.TryRegisterConverter<IProductIdentifier, ProductIdentifierConverter>();
            serializer.TryRegisterConverter<ISalesProcessIdentifier, SalesProcessIdentifierConverter>();
			serializer.TryRegisterConverter<Uri, UriConverter>();
            serializer.TryRegisterConverter<ShipmentContainer, ShipmentContainerConverter>();
            serializer.TryRegisterConverter<SalesProduct, SalesProductConverter>();
            serializer.TryRegisterConverter<Enum, StringEnumConverter>();
			serializer.TryRegisterConverter<System.Collections.IDictionary, DictionaryJsonConverter>();
            serializer.TryRegisterConverter<EntityType, EntityTypeConverter>();
            serializer.TryRegisterConverter<EntityAdditionalFieldType, EntityAdditionalFieldTypeConverter>();
            serializer.TryRegisterConverter<IEntityAdditionalField, EntityAdditionalFieldJsonConverter>();
        }
	}

    public class EntityAdditionalFieldJsonConverter : JsonConverter
    {
        #region Overrides of JsonConverter

        /// <inheritdoc />
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var field = (IEntityAdditionalField) value;

            JObject itemObject = new JObject();
            // These property names must match the ones ReadJson looks up.
            itemObject.Add("Identifier", JToken.FromObject(field.Identifier, serializer));
            itemObject.Add("Name", JToken.FromObject(field.Name, serializer));
            itemObject.Add("EntityType", JToken.FromObject(field.EntityType, serializer));
            itemObject.Add("FieldType", JToken.FromObject(field.FieldType, serializer));

            itemObject.WriteTo(writer);
        }

        /// <inheritdoc />
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Catel's TryResolve returns null when nothing is registered; both services are needed
            // for the lookup, otherwise the JSON fallback is used.
            var service = this.GetDependencyResolver().TryResolve<IEntityAdditionalFieldService>();
            var loginmanager = this.GetDependencyResolver().TryResolve<ILoginManager>();
            // The whole object is loaded first, so properties can be read by name in any order.
            JToken JObject= JToken.ReadFrom(reader);

            string identifier = JObject["Identifier"].ToObject<string>(serializer);

            if (service != null && loginmanager != null)
            {
                // Waits synchronously on both async calls: first whether the field is known, then
                // fetching it.
                if (service.IsFieldKnownAsync(loginmanager.LogtinTenant, identifier).ConfigureAwait(true).GetAwaiter().GetResult())
                    return service.GetFieldAsync(loginmanager.LogtinTenant, identifier).ConfigureAwait(true).GetAwaiter().GetResult();
            }

            // Reached when the services are missing or the field is unknown to the tenant.
            var name = JObject["Name"].ToObject<string>(serializer);
            var entityType = JObject["EntityType"].ToObject<EntityType>(serializer);
            var fieldType = JObject["FieldType"].ToObject<EntityAdditionalFieldType>(serializer);

            return new DummyFieldIdentifier(identifier, name, entityType, fieldType);
        }
        #endregion

        /// <inheritdoc />
        public override bool CanConvert(Type objectType)
        {
            // Uses Catel's ImplementsInterfaceEx, so any type implementing IEntityAdditionalField
            // matches, not only the interface itself.
            return objectType.ImplementsInterfaceEx(typeof(IEntityAdditionalField));
        }
    }
}
