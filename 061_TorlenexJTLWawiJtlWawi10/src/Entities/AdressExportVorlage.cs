/*
 * Entity for one AdressExportVorlage row whose key carries JtlPkGenerated with the table name
 * tAdressExportVorlage.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class AdressExportVorlage : EfBaseEntity
    {
        [JtlPkGenerated("tAdressExportVorlage")]
        public int AdressExportVorlageId { get; set; }
        public System.String Name { get; set; }
        public System.String Beschreibung { get; set; }
        public System.Byte? Standard { get; set; }
        public System.String Erstellt { get; set; }
        public System.String Trennzeichen { get; set; }
        /// <summary>
        /// Property initializers run on every construction, so a new object starts with Komma "."
        /// and Kopfzeile 0 rather than null.
        /// </summary>
        public System.String Komma { get; set; } = ".";
        public System.Byte? Kopfzeile { get; set; } = 0;
        public System.String Pfad { get; set; }
        public System.Byte? Zusatzzeile { get; set; }
        public System.Byte[] Rowversion { get; set; }
    }
}
