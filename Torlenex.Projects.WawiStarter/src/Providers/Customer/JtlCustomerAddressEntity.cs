/*
 * Presents an ERP customer address as a customer address entity. The constructor copies each field
 * from the address into get-only properties, along with a VAT id passed in by the caller. The
 * address's Standard flag decides both IsDefault and whether the type is Main or Custom. Contact
 * addresses start empty and are filled by code in this assembly through the internal dictionary,
 * which the public read-only view exposes directly.
 */
using System.Collections.Generic;
using Torlenex.Core.Services.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.Projects.WawiStarter.Providers.Customer
{
    /// <summary>
    /// A customer address read from the ERP, values copied when built. The standard address is the
    /// main one; the others are custom addresses.
    /// </summary>
    internal class JtlCustomerAddressEntity : CustomerAddressEntityBase
    {
        public JtlCustomerAddressEntity(IAdresse10000 address, string ustId)
        {
            IsDefault = address.Standard;
            // A standard address gives IsDefault true and Main; any other gives false and Custom.
            Type = address.Standard ? CustomerAddressType.Main : CustomerAddressType.Custom;
            CompanyName = address.Firma;
            Salutation = address.Anrede;
            Title = address.Titel;
            FirstName = address.Vorname;
            Name = address.Name;
            Street = address.Strasse;
            ZipCode = address.Plz;
            CountryIso = address.CountryIso;
            City = address.Ort;
            CompanyAdd = address.Zusatz;
            AddressAdd = address.AdressZusatz;
            State = address.Bundesland;
            // The VAT id comes from the caller, not from the address.
            UstId = ustId;
        }

        /// <summary>
        /// Keyed by string with several values per key; ContactAddresses returns this same
        /// instance, so every addition shows through it.
        /// </summary>
        internal Dictionary<string, string[]> InternalContactAddresses { get; } = new Dictionary<string, string[]>();

        public override CustomerAddressType Type { get; }

        public override string CompanyName { get; }

        public override string Salutation { get; }

        public override string Title { get; }

        public override string FirstName { get; }

        public override string Name { get; }

        public override string Street { get; }

        /// <summary>
        /// The ERP keeps the house number within the street.
        /// </summary>
        public override string HouseNumber => null;

        public override string ZipCode { get; }

        public override string CountryIso { get; }

        public override string City { get; }

        public override string CompanyAdd { get; }

        public override string AddressAdd { get; }

        public override string State { get; }

        public override IReadOnlyDictionary<string, string[]> ContactAddresses => InternalContactAddresses;

        public override bool IsDefault { get; }

        public override string UstId { get; }
    }
}
