/*
 * Describes one numbered field of an address export template: text before and after a value, a
 * default value, a name, an optional maximum length and an extra line.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class AdressExportFelder : EfBaseEntity
    {
        public System.Int32? AdressExportVorlageId { get; set; }
        public System.Int32? FeldNr { get; set; }
        public System.String Prefix { get; set; }
        public System.String Wert { get; set; }
        public System.String Suffix { get; set; }
        public System.String StandardWert { get; set; }
        public System.String Name { get; set; }
        public System.Int32? Maxlen { get; set; }
        public System.String Zusatzzeile { get; set; }
        public System.Byte[] Rowversion { get; set; }
    }
}
