/*
 * Row holder for one field entry under an AdressExportVorlageId, with the text pieces Prefix,
 * Wert, Suffix and StandardWert.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class AdressExportFelder : EfBaseEntity
    {
        public int? AdressExportVorlageId { get; set; }
        public int? FeldNr { get; set; }
        public string Prefix { get; set; }
        public string Wert { get; set; }
        public string Suffix { get; set; }
        public string StandardWert { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable like FeldNr, so code reading it must decide what null means.
        /// </summary>
        public int? Maxlen { get; set; }
        public string Zusatzzeile { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
