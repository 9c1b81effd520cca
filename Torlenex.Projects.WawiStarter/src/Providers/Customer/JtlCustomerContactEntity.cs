using System.Collections.Generic;
using System.Globalization;
using Torlenex.Core.Services.Model;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Projects.WawiStarter.Providers.Customer
{
    /// <summary>
    /// A contact person of a customer read from the ERP, values copied when built; the preferred
    /// language is the customer's.
    /// </summary>
    internal class JtlCustomerContactEntity : CustomerContactEntityBase
    {
        public JtlCustomerContactEntity(IAnsprechpartner contact, CultureInfo cultureInfo)
        {
            FirstName = contact.Vorname;
            Name = contact.Name;
            Department = contact.Abteilung;
            Salutation = contact.Anrede;
            PreferedLanguageCode = cultureInfo?.TwoLetterISOLanguageName;
        }

        internal Dictionary<string, string[]> InternalContactAddresses { get; } = new Dictionary<string, string[]>();

        public override string FirstName { get; }

        public override string Name { get; }

        public override IReadOnlyDictionary<string, string[]> ContactAddresses => InternalContactAddresses;

        public override string Department { get; }

        public override string Salutation { get; }

        /// <summary>
        /// The ERP keeps no position for contacts.
        /// </summary>
        public override string Position => null;

        public override string PreferedLanguageCode { get; }
    }
}
