/*
 * Serves customer attributes of the ERP, forwarding field listing, lookup, creation and
 * known-field checks to the shared JtlAdditionalFieldProvider logic with
 * NAttributeReferenceType.Customer. A customer can be given as an IKunde, as its int id or as its
 * customer number string. FetchCustomerId turns the last two into an id, using an ICustomerService
 * created from the tenant's ICustomerServiceV2. The object-valued SetValueAsync writes through the
 * V2 service's async API and passes the cancellation token on.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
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
	class CustomerAdditionalFieldProvider : JtlAdditionalFieldProvider
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(CustomerAdditionalFieldProvider));

		private const string LocalProviderPrefix = "Customer";


		public override EntityType CompatibleEntityType => EntityType.Customer;
		protected override string ProviderPrefix => LocalProviderPrefix;

		public override async Task<System.Collections.Generic.IReadOnlyCollection<IEntityAdditionalField>> GetAvailableFieldsAsync(CancellationToken cancellationToken = default, params EntityAdditionalFieldType[] entityAdditionalFieldTypes)
		{
			return await base.GetAvailableFieldsAsync(global::Torlenex.JTLWawi.Modell.NAttributeReferenceType.Customer, cancellationToken, entityAdditionalFieldTypes)
				.ConfigureAwait(false);
		}

		public override async Task<IEntityAdditionalField> GetFieldAsync(string fieldIdentifier, CancellationToken cancellationToken = default)
		{
			return await GetFieldAsync(fieldIdentifier, global::Torlenex.JTLWawi.Modell.NAttributeReferenceType.Customer, cancellationToken).ConfigureAwait(false);
		}

		public override async Task<bool> IsFieldKnownAsync(string fieldIdentifier, CancellationToken cancellationToken = default)
		{
			return await IsFieldKnownAsync(fieldIdentifier, global::Torlenex.JTLWawi.Modell.NAttributeReferenceType.Customer, cancellationToken).ConfigureAwait(false);
		}

		public override async Task<IEntityAdditionalField> CreateFieldAsync(Action<IEntityAdditionalFieldBuilder> fieldBuilder, CancellationToken cancellationToken = default)
		{
			return await CreateFieldAsync(global::Torlenex.JTLWawi.Modell.NAttributeReferenceType.Customer, fieldBuilder, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Three entity forms are accepted. Anything else makes the value methods throw
		/// NotSupportedException before a service is opened.
		/// </summary>
		public override bool IsEntitySupported(object entity)
		{
			return entity is IKunde || entity is int || entity is string;
		}

		/// <summary>
		/// An int is returned unchanged, even 0 or an id with no matching customer. A string is
		/// matched exactly against Kundennummer: exactly one hit yields its KundeId, while no hit
		/// or several hits, e.g. two customers sharing "10025", yield 0. Any other type also yields
		/// 0.
		/// </summary>
		private int FetchCustomerId(object entity, ICustomerService customerService)
		{
			if (entity is int customerId)
			{
				return customerId;
			}

			if (entity is string customerNumber)
			{
				IKunde[] customers = customerService.Customers.AsQueryable().Where(x => x.Kundennummer == entity.ToString()).ToArray();
				if (customers.Length == 1)
				{
					return customers.Single().KundeId;
				}
			}
			return 0;
		}

		public override async Task SetValueAsync(object entity, IEntityAdditionalField field, object value, CancellationToken cancellationToken = default)
		{
			// Lets the caller get the task back before the database work starts.
			await Task.Yield();

			if (!IsEntitySupported(entity))
			{
				throw new NotSupportedException($"Die Übergebende Entität wird nicht unterstützt");
			}

			using ICustomerServiceV2 customerService = DatabaseService.GetElementByTenant<ICustomerServiceV2>(Tag.TenantIdentifier);

			// An IKunde supplies KundeId directly; only the int and string forms go through
			// FetchCustomerId.
			int customerId = (entity as IKunde)?.KundeId ?? FetchCustomerId(entity, customerService.CreateService<ICustomerService>());
			// 0 counts as "not found" only for a customer number. An int of 0 is passed on as the
			// id.
			if (entity is string && customerId == 0)
			{
				throw new ArgumentException("Der Kunde konnte nicht eindeutig ermittelt werden", nameof(entity));
			}
			// IConvertible values such as strings, numbers or dates are stored directly. Other
			// objects are serialized to a string first, as the category provider does, and either
			// write is awaited with the caller's token.
			if (value is IConvertible convertible)
			{
				await customerService.SetAttributeValueAsync(customerId, field.Name, convertible, cancellationToken).ConfigureAwait(false);
			}
			else
			{
				ISerializerService serializerService = this.GetDependencyResolver().Resolve<ISerializerService>();
				string serializedObject = serializerService.Serialize(value);
				await customerService.SetAttributeValueAsync(customerId, field.Name, serializedObject, cancellationToken).ConfigureAwait(false);
			}
		}

		public override async Task SetValueAsync(object entity, IEntityAdditionalField field, string languageCode,
			string value, CancellationToken cancellationToken = default)
		{
			await Task.Yield();
		}

		public override async Task<string> GetValueAsync(object entity, IEntityAdditionalField field, string languageCode,
			CancellationToken cancellationToken = default)
		{
			// The entity is checked before the language is resolved or a service is opened.
			if (!IsEntitySupported(entity))
			{
				throw new NotSupportedException($"Die Übergebende Entität wird nicht unterstützt");
			}

			int language = FetchLanguage(languageCode);

			using ICustomerServiceV2 customerService = DatabaseService.GetElementByTenant<ICustomerServiceV2>(Tag.TenantIdentifier);

			return null;
		}

		public override async Task<TValue> GetValueAsync<TValue>(object entity, IEntityAdditionalField field, CancellationToken cancellationToken = default)
		{
			if (!IsEntitySupported(entity))
			{
				throw new NotSupportedException($"Die Übergebende Entität wird nicht unterstützt");
			}

			using ICustomerServiceV2 customerService = DatabaseService.GetElementByTenant<ICustomerServiceV2>(Tag.TenantIdentifier);

			if (!(entity is IKunde customer))
			{
				FetchCustomerId(entity, customerService.CreateService<ICustomerService>());
			}
			else
			{
				_ = customer.KundeId;
			}

			return default;
		}
	}
}
