/*
 * Serves category attributes of the ERP. The field listing, lookup, creation and known-field calls
 * forward to the shared JtlAdditionalFieldProvider logic with NAttributeReferenceType.Category,
 * and the value calls read and write attributes of IKategorie entities. Each value call first
 * checks the entity, then opens a tenant-scoped ICategoryService with the tenant from Tag and
 * disposes it when the method ends. IConvertible values are stored as they are, anything else goes
 * through ISerializerService as a string, and the generic read reverses that choice based on
 * TValue.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Reflection;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.Mvvm;
using Torlenex.Utils.Service;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.AdditionalField.Providers
{
	class CategoryAdditionalFieldProvider : JtlAdditionalFieldProvider
	{
		private const string LocalProviderPrefix = "Category";

		public override EntityType CompatibleEntityType => EntityType.Category;
		private static ILog Logger => LogManager.GetLogger(typeof(CategoryAdditionalFieldProvider));
		protected override string ProviderPrefix => LocalProviderPrefix;

		public override async Task<System.Collections.Generic.IReadOnlyCollection<IEntityAdditionalField>> GetAvailableFieldsAsync(CancellationToken cancellationToken = default, params EntityAdditionalFieldType[] entityAdditionalFieldTypes)
		{
			return await base.GetAvailableFieldsAsync(global::Torlenex.JTLWawi.Modell.NAttributeReferenceType.Category, cancellationToken, entityAdditionalFieldTypes)
				.ConfigureAwait(false);
		}

		public override async Task<IEntityAdditionalField> GetFieldAsync(string fieldIdentifier, CancellationToken cancellationToken = default)
		{
			return await GetFieldAsync(fieldIdentifier, global::Torlenex.JTLWawi.Modell.NAttributeReferenceType.Category, cancellationToken).ConfigureAwait(false);
		}

		public override async Task<bool> IsFieldKnownAsync(string fieldIdentifier, CancellationToken cancellationToken = default)
		{
			return await IsFieldKnownAsync(fieldIdentifier, global::Torlenex.JTLWawi.Modell.NAttributeReferenceType.Category, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Only IKategorie instances pass. Every value method throws NotSupportedException for
		/// anything else, before a service is opened.
		/// </summary>
		public override bool IsEntitySupported(object entity)
		{
			return entity is IKategorie;
		}

		public override async Task SetValueAsync(object entity, IEntityAdditionalField field, object value, CancellationToken cancellationToken = default)
		{
			// Hands the task back to the caller before the synchronous database work starts, so
			// that work runs as a continuation.
			await Task.Yield();

			if (!IsEntitySupported(entity))
			{
				throw new NotSupportedException($"Die Übergebende Entität wird nicht unterstützt");
			}

			using ICategoryService categoryService = DatabaseService.GetElementByTenant<ICategoryService>(Tag.TenantIdentifier);

			int categoryId = ((IKategorie)entity).KategorieId;
			// Strings, numbers, booleans, DateTime and other IConvertible values are stored
			// directly, e.g. 12.5m. Any other object is serialized and stored as its string form.
			if (value is IConvertible convertible)
			{
				categoryService.SetAttributeValue(categoryId, field.Name, convertible);
			}
			else
			{
				ISerializerService serializerService = this.GetDependencyResolver().Resolve<ISerializerService>();
				string serializedObject = serializerService.Serialize(value);
				categoryService.SetAttributeValue(categoryId, field.Name, serializedObject);
			}
		}

		public override async Task SetValueAsync(object entity, IEntityAdditionalField field, string languageCode,
			string value, CancellationToken cancellationToken = default)
		{
			await Task.Yield();

			if (!IsEntitySupported(entity))
			{
				throw new NotSupportedException($"Die Übergebende Entität wird nicht unterstützt");
			}

			// The language code becomes the int language id that the multilingual service overload
			// takes, and it is resolved before the service is opened.
			int language = FetchLanguage(languageCode);

			using ICategoryService categoryService = DatabaseService.GetElementByTenant<ICategoryService>(Tag.TenantIdentifier);

			int categoryId = ((IKategorie)entity).KategorieId;

			categoryService.SetAttributeValue(categoryId, field.Name, value, language);
		}

		/// <summary>
		/// Has no await, so it runs synchronously and hands back a completed task. The value is
		/// read as a string for the given language.
		/// </summary>
		public override async Task<string> GetValueAsync(object entity, IEntityAdditionalField field, string languageCode,
			CancellationToken cancellationToken = default)
		{
			if (!IsEntitySupported(entity))
			{
				throw new NotSupportedException($"Die Übergebende Entität wird nicht unterstützt");
			}

			int language = FetchLanguage(languageCode);

			using ICategoryService categoryService = DatabaseService.GetElementByTenant<ICategoryService>(Tag.TenantIdentifier);

			int categoryId = ((IKategorie)entity).KategorieId;

			return categoryService.GetAttributeValue<string>(categoryId, field.Name, NAttributeArt.Any, language);

		}

		public override async Task<IEntityAdditionalField> CreateFieldAsync(Action<IEntityAdditionalFieldBuilder> fieldBuilder, CancellationToken cancellationToken = default)
		{
			return await CreateFieldAsync(global::Torlenex.JTLWawi.Modell.NAttributeReferenceType.Category, fieldBuilder, cancellationToken).ConfigureAwait(false);
		}

		public override async Task<TValue> GetValueAsync<TValue>(object entity, IEntityAdditionalField field, CancellationToken cancellationToken = default)
		{
			if (!IsEntitySupported(entity))
			{
				throw new NotSupportedException($"Die Übergebende Entität wird nicht unterstützt");
			}

			using ICategoryService categoryService = DatabaseService.GetElementByTenant<ICategoryService>(Tag.TenantIdentifier);

			int categoryId = ((IKategorie)entity).KategorieId;

			// The value is always read back as the stored string, whatever TValue is.
			string value = categoryService.GetAttributeValue<string>(categoryId, field.Name);

			// Mirrors the write path: for an IConvertible TValue the string is converted, e.g.
			// "42" to int 42. A null string converts only to a reference type, and ChangeType
			// throws for a value type such as int. Other types are deserialized with
			// ISerializerService.
			if (typeof(TValue).ImplementsInterfaceEx(typeof(IConvertible)))
			{
				return (TValue)Convert.ChangeType(value, typeof(TValue));
			}
			else
			{
				return this.GetDependencyResolver().Resolve<ISerializerService>().Deserialize<TValue>(value);
			}
		}
	}
}
