using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torlenex.Core.Services.Model;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Projects.WawiStarter.Providers.Customer
{
    /// <summary>
    /// A customer read from the ERP. The values are copied when it is built, so the entity stays
    /// usable after the database service is gone; addresses, contacts, contact details and custom
    /// fields are filled in by the sync provider through the Internal collections.
    /// </summary>
    internal class JtlCustomerEntity : CustomerEntityBase
    {
        public JtlCustomerEntity(IKunde customer, string ustId, CultureInfo cultureInfo, string displayName)
        {
            InternalIdentifier = customer.KundeId.ToString(CultureInfo.InvariantCulture);
            CustomerNumber = customer.Kundennummer;
            Active = customer.Aktiv;
            IsLocked = customer.Sperre;
            Category = customer.KundenKategorie?.Name;
            Group = customer.Kundengruppe?.Name;
            LanguageCode = cultureInfo?.ThreeLetterISOLanguageName;
            UstId = ustId;
            VatNumber = customer.SteuerNr;
            CompanyName = customer.Firma;
            RegisterNumber = customer.HandelsregisterNummer;
            Created = customer.Erstellt ?? DateTime.MinValue;
            DisplayName = displayName;
        }

        internal Dictionary<string, string[]> InternalContactAddresses { get; } = new Dictionary<string, string[]>();

        internal List<JtlCustomerAddressEntity> InternalAddresses { get; } = new List<JtlCustomerAddressEntity>();

        internal List<JtlCustomerContactEntity> InternalContacts { get; } = new List<JtlCustomerContactEntity>();

        internal Dictionary<string, object> InternalCustomInformation { get; } = new Dictionary<string, object>();

        /// <summary>
        /// The name shown for the customer; empty where the provider builds none.
        /// </summary>
        public string DisplayName { get; }

        public override string InternalIdentifier { get; }

        public override string CustomerNumber { get; }

        /// <summary>
        /// A full read tells no change state.
        /// </summary>
        public override SyncState State => SyncState.Unkown;

        public override bool Active { get; }

        public override IReadOnlyDictionary<string, object> CustomInformation => InternalCustomInformation;

        public override IReadOnlyCollection<string> Labels { get; } = Array.Empty<string>();

        public override string Category { get; }

        public override string Group { get; }

        public override string LanguageCode { get; }

        public override string UstId { get; }

        public override string VatNumber { get; }

        public override string CompanyName { get; }

        public override string RegisterNumber { get; }

        public override IReadOnlyDictionary<string, string[]> ContactAddresses => InternalContactAddresses;

        public override IReadOnlyCollection<ICustomerAddressEntity> Addresses => InternalAddresses;

        public override IReadOnlyCollection<ICustomerContactEntity> Contacts => InternalContacts;

        public override DateTime Created { get; }

        /// <summary>
        /// The ERP keeps no change date for customers, so the creation date stands in.
        /// </summary>
        public override DateTime LastModified => Created;

        public override bool IsLocked { get; }

        public override string ToString() => DisplayName;
    }
}
