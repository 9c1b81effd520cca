/*
 * Describes one billing address of a customer, with name, street, contact and region fields as
 * strings and a nullable link to the customer.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KundenRechnungsadresseView : EfBaseEntity
    {
        public int AdresseId { get; set; }

        /// <summary>
        /// Nullable, unlike AdresseId, so an address may have no value here.
        /// </summary>
        public int? InetAdresseId { get; set; }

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
        /// <summary>
        /// Standard is a plain bool and Typ a plain byte, so unlike the nullable ids they always
        /// hold a value, false and 0 by default.
        /// </summary>
        public bool Standard { get; set; }
        public byte Typ { get; set; }
        public string Ustid { get; set; }
    }
}
