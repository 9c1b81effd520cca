/*
 * Base for sales documents. It answers every identifier question, including Identifier and TypeId,
 * by delegating to its SalesIdentifier, and these members are implemented explicitly so they are
 * reached only through the interfaces. Subclasses supply the document's contents, such as totals,
 * taxes, addresses, positions, payment data and people, through abstract getters, and they supply
 * a builder through CreateBuilder. Both equality interfaces defer to the identifier, so two
 * documents compare by their identifiers' rules rather than by reference. The attribute helpers
 * forward to extension methods over Attributes.
 */
using System;
using System.Collections.Generic;
using Torlenex.Core.Store.Builder;
using Torlenex.Core.Store.Extensions;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    /// <summary>
    /// Marks the type for serialization; the identifier held in SalesIdentifier is part of the
    /// serialized state.
    /// </summary>
    [Serializable]
    public abstract class SalesProcessObject : BaseIdentifier, IOrderDocumentObject
    {
		#region Implementation of ISalesProcessIdentifier
        
		/// <inheritdoc />
		May<int> ISalesProcessIdentifier.ObjectId => this.SalesIdentifier.ObjectId;

		/// <inheritdoc />
		May<string> ISalesProcessIdentifier.DocumentNumber => this.SalesIdentifier.DocumentNumber;

		/// <inheritdoc />
		May<string> ISalesProcessIdentifier.ExternalDocumentNumber => this.SalesIdentifier.ExternalDocumentNumber;

		/// <inheritdoc />
		May<int> ISalesProcessIdentifier.OriginObjectId => this.SalesIdentifier.OriginObjectId;

		/// <inheritdoc />
		May<int> ISalesProcessIdentifier.OriginPlatformId => this.SalesIdentifier.OriginPlatformId;

		/// <inheritdoc />
		May<object> ISalesProcessIdentifier.OriginPlatformAdditionalId => this.SalesIdentifier.OriginPlatformAdditionalId;

		/// <inheritdoc />
		bool ISalesProcessIdentifier.IsOriginInformationUsable => this.SalesIdentifier.IsOriginInformationUsable;

		/// <inheritdoc />
		bool ISalesProcessIdentifier.HasIdentifier => this.SalesIdentifier.HasIdentifier;

		/// <inheritdoc />
		SalesProcessType ISalesProcessIdentifier.Type => this.SalesIdentifier.Type;

		/// <inheritdoc />
		object IIdentifier.Identifier => this.SalesIdentifier.Identifier;

		/// <inheritdoc />
		Guid IIdentifier.TypeId => this.SalesIdentifier.TypeId;

		#endregion

		#region Implementation of IOrderDocumentObject
		
		/// <inheritdoc />
		public abstract IReadOnlyCollection<ISalesProcessIdentifier> ReferencedDocuments { get; }

		/// <inheritdoc />
		public abstract decimal TotalNet { get; }

		/// <inheritdoc />
		public abstract decimal TotalGross { get; }
		
		/// <inheritdoc />
		public abstract string LanguageCode { get; }

		/// <inheritdoc />
		public abstract IReadOnlyDictionary<IAttributeIdentifier, IAttributeValue> Attributes { get; }

		/// <inheritdoc />
		public abstract IReadOnlyDictionary<decimal, decimal> Taxes { get; }

		/// <inheritdoc />
		public abstract IReadOnlyDictionary<string, string> OrderInformations { get; }

		/// <inheritdoc />
		public abstract IReadOnlyDictionary<AdressType, ISalesProcessAddress> Addresses { get; }

		/// <inheritdoc />
		public abstract DateTime Created { get; }

		/// <inheritdoc />
		public abstract DateTime LastChanged { get; }

		/// <inheritdoc />
		public abstract IShipmentMethod ShipmentMethod { get; }

		/// <inheritdoc />
		public abstract IPaymentMethod PaymentMethod { get; }
		
		/// <inheritdoc />
		public abstract TaxDefinition TaxDefinition { get; }

		/// <inheritdoc />
		public abstract IPaymentInformation PaymentInformation { get; }

		/// <inheritdoc />
		public abstract IReadOnlyCollection<ISkontoDefinition> SkontoDefinitions { get; }

		/// <inheritdoc />
		public abstract int? PaymentTarget { get; }

		/// <inheritdoc />
		public abstract DateTime? PaymentTargetDate { get; }

		/// <inheritdoc />
		public abstract decimal PaymentSum { get; }

		/// <inheritdoc />
		public abstract int DeliveyPriority { get; }

		/// <inheritdoc />
		public abstract bool ReserveStock { get; }

		/// <inheritdoc />
		public abstract ITargetDeliveryDate TargetDeliveryDate { get; }

		/// <inheritdoc />
		public abstract DateTime? EstimatedDeliveryDate { get; }

		/// <inheritdoc />
		public abstract IReadOnlyCollection<ISalesProcessComment> Comments { get; }

		/// <inheritdoc />
		public abstract IReadOnlyCollection<ISalesProcessAttachment> Attachments { get; }

		/// <inheritdoc />
		public abstract IReadOnlyCollection<ISalesProcessPosition> Positions { get; }

		/// <inheritdoc />
		public abstract ICustomerIdentifier Customer { get; }
        
		/// <inheritdoc />
		public abstract decimal Discount { get; }

		/// <inheritdoc />
		public abstract IPerson Agent { get; }
        
		/// <inheritdoc />
		public abstract IPerson Creator { get; }
        
		/// <inheritdoc />
		public abstract IPerson LastChanger { get; }

		/// <inheritdoc />
		public abstract IReadOnlyCollection<IPaymentEntry> PaymentEntries { get; }

        /// <inheritdoc />
        public abstract ISalesProcessBuilder CreateBuilder ();

        /// <inheritdoc />
	    public ISalesProcessIdentifier SalesIdentifier { get; }
		#endregion

		/// <summary>
		/// Hands this object to a new SalesProcessIdentifier before any derived constructor body
		/// has run.
		/// </summary>
		protected SalesProcessObject()
		{
            this.SalesIdentifier = new SalesProcessIdentifier(this);
		}
		/// <summary>
		/// The given identifier is used as is; every explicit identifier member reads from it.
		/// </summary>
		protected SalesProcessObject(ISalesProcessIdentifier identifier)
		{
			this.SalesIdentifier = identifier;
		}

		/// <summary>
		/// Reads a single attribute by name and converts it to T, with provider as the format used
		/// for the conversion.
		/// </summary>
		public T? GetAttriute<T>(string name, IFormatProvider provider = null) where T : struct, IConvertible
		{
			return this.Attributes.GetSingleAttribute<T> (name, provider);
		}

		public string GetAttribute(string name, string langKey = null)
		{
			// Reads a multilingual attribute by name, using langKey to pick the language.
			return this.Attributes.GetMultilingualAttribute(name, langKey);
		}

		/// <inheritdoc />
		bool IEquatable<ISalesProcessIdentifier>.Equals(ISalesProcessIdentifier other)
        {
            // Defers to the identifier, so a BaseSalesProcessIdentifier applies its Guid and key
            // matching here.
            return this.SalesIdentifier.Equals(other);
        }

		#region Implementation of IEquatable<IIdentifier>

		/// <inheritdoc />
		bool IEquatable<IIdentifier>.Equals(IIdentifier other)
		{
			// Also forwards to the identifier, so equality against any IIdentifier follows the
			// identifier's rules.
			return this.SalesIdentifier.Equals(other);
		}

		#endregion
    }
}
