/*
 * Entity for one address row that also serves the customer-address interfaces. The constructor
 * sets a default Typ. Explicit interface members expose the Country and Kunde navigations under
 * interface types, and two computed properties alias Land and Iso. CreateDeliveryAddress copies
 * the contact fields into a new DeliveryAddress.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;
using Torlenex.JTLWawi.Modell.V104000.CustomerManagement;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Address : EfBaseEntity, IAdresse10000, IAdresse104000
    {
        public Address()
        {
            // New instances start with the Standard address type; this is separate from the bool
            // Standard property.
            Typ = NCustomerAddressType.Standard;
        }

        public int AdressId { get; set; }
        public int? InetAdresse { get; set; }
        public int? KundeId { get; set; }
        public string Firma { get; set; }
        public string Anrede { get; set; }
        public string Titel { get; set; }
        public string Vorname { get; set; }
        public string Name { get; set; }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Land { get; set; }
        public string Tel { get; set; }
        public string Zusatz { get; set; }
        public string AdressZusatz { get; set; }
        public string PostId { get; set; }
        public string Mobil { get; set; }
        public string Mail { get; set; }
        public string Fax { get; set; }
        public string Bundesland { get; set; }
        public string Iso { get; set; }
        public bool Standard { get; set; }
        public NCustomerAddressType Typ { get; set; }

        /// <summary>
        /// Explicit implementation, reachable only through an IBaseAdresse reference; it returns
        /// the same EfCountry navigation as the public Country property.
        /// </summary>
        [NotMapped]
        ILand IBaseAdresse.Country => Country;

        public virtual EfCountry Country { get; set; }

        [NotMapped]
        [Computed]
        public string CountryName
        {
            // Both accessors go straight to Land, so CountryName and Land always hold one value,
            // and [NotMapped] keeps a second column out of the mapping.
            get => Land;
            set => Land = value;
        }

        [NotMapped]
        [Computed]
        public string CountryIso
        {
            // Same aliasing as CountryName, here onto Iso.
            get => Iso;
            set => Iso = value;
        }

        [NotMapped]
        IKunde ICustomerBaseAdress.Kunde => Kunde;

        public virtual Customer Kunde { get; set; }

        /// <summary>
        /// Builds a fresh DeliveryAddress from this row's contact fields; this initializer does not
        /// set AdressId, InetAdresse, Standard, Typ, UstId, Rowversion or the navigation
        /// properties.
        /// </summary>
        ILieferadresse IAdresse.CreateDeliveryAddress()
        {
            return new DeliveryAddress
            {
                KundeId = KundeId,
                Firma = Firma,
                Anrede = Anrede,
                AdressZusatz = AdressZusatz,
                Bundesland = Bundesland,
                Fax = Fax,
                Land = Land,
                Iso = Iso,
                Mail = Mail,
                Mobil = Mobil,
                Name = Name,
                Ort = Ort,
                Plz = Plz,
                PostId = PostId,
                Strasse = Strasse,
                Tel = Tel,
                Titel = Titel,
                Zusatz = Zusatz,
                Vorname = Vorname
            };
        }

        public string UstId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
