/*
 * Entity for a web customer row. It holds login, name, address and contact strings, a decimal
 * Rabatt, optional customer group and language keys, and flag-like string fields. Its key carries
 * JtlPkGenerated with tInetKunde, and the constructor fills three fields.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class Inetkunde : EfBaseEntity
    {
        [JtlPkGenerated("tInetKunde")]
        public int InetKundeId { get; set; }

        public string KundenNr { get; set; }

        public string Benutzername { get; set; }

        public string Passwort { get; set; }

        public string Anrede { get; set; }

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

        /// <summary>
        /// Haendler, Newsletter and Geburtstag are strings, so their content isn't typed or checked
        /// here.
        /// </summary>
        public string Haendler { get; set; }

        public decimal Rabatt { get; set; }

        public string Ustid { get; set; }

        public string Titel { get; set; }

        public string Newsletter { get; set; }

        public string AdressZusatz { get; set; }

        public string Geburtstag { get; set; }

        public string Www { get; set; }

        public int ShopId { get; set; }

        public System.Nullable<int> KundenGruppeId { get; set; }

        public string Mobil { get; set; }

        public System.Nullable<byte> Aktiv { get; set; }

        public System.Nullable<int> SpracheId { get; set; }

        public string Bundesland { get; set; }

        public string Herkunft { get; set; }

        /// <summary>
        /// Registriert is a nullable short, unlike the byte used for Aktiv.
        /// </summary>
        public System.Nullable<short> Registriert { get; set; }

        public string Zusatz { get; set; }

        public byte[] Rowversion { get; set; }

        public Inetkunde()
        {
            // New customers get ShopId 0, an empty Mobil and Aktiv 0 instead of null, so all three
            // hold values from the start.
            this.ShopId = 0;
            this.Mobil = "";
            this.Aktiv = new System.Nullable<byte>((byte)0);
        }
    }
}
