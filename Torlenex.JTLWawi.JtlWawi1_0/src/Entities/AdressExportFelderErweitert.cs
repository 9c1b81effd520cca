/*
 * Stores named values with a zone per export template and field number, keyed the same way as
 * AdressExportFelder, with both keys nullable.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class AdressExportFelderErweitert : EfBaseEntity
    {
        public System.Int32? AdressExportVorlageId { get; set; }
        public System.Int32? FeldNr { get; set; }
        public System.String Name { get; set; }
        public System.String Wert { get; set; }
        public System.String Zone { get; set; }
        public System.Byte[] Rowversion { get; set; }
    }
}
