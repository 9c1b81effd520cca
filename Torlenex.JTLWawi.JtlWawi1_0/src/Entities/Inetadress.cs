/*
 * Entity for an address row with name, company, street, postcode, city, country and contact
 * strings, linked to KundeId and ShopId. Its key carries JtlPkGenerated with the name tInetAdress,
 * and the constructor sets ShopId to 0.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class Inetadress : EfBaseEntity
    {
        [JtlPkGenerated("tInetAdress")]
        public int InetAdressId { get; set; }

        /// <summary>
        /// Nullable, so an address can exist with no KundeId; ShopId, by contrast, is always an
        /// int.
        /// </summary>
        public System.Nullable<int> KundeId { get; set; }

        public string Vorname { get; set; }

        public string Nachname { get; set; }

        public string Firma { get; set; }

        public string Strasse { get; set; }

        public string Plz { get; set; }

        public string Stadt { get; set; }

        public string Land { get; set; }

        public string Tel { get; set; }

        public string Fax { get; set; }

        public string Mail { get; set; }

        public string Anrede { get; set; }

        public string AdressZusatz { get; set; }

        public int ShopId { get; set; }

        public string Mobil { get; set; }

        public string Titel { get; set; }

        public string Zusatz { get; set; }

        public string Bundesland { get; set; }

        public byte[] Rowversion { get; set; }

        public Inetadress()
        {
            // ShopId is a plain int, so new addresses hold shop 0 until assigned.
            this.ShopId = 0;
        }
    }
}
