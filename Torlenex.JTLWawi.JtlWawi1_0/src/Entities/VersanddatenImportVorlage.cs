/*
 * Holds an import template as auto-properties on an EfBaseEntity subclass, with no logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersanddatenImportVorlage:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VersanddatenImportVorlageId { get; set; }
        public string Name { get; set; }
        public string Trennzeichen { get; set; }
        /// <summary>
        /// Kopfzeilen and the four Spalte members are non-nullable ints, so an unset one reads as 0
        /// and can't be told apart from an explicit 0.
        /// </summary>
        public int Kopfzeilen { get; set; }
        public string DatumsFormat { get; set; }
        public int SpalteId { get; set; }
        public int SpalteVersandDatum { get; set; }
        public int SpalteTrackingNummer { get; set; }
        public int SpalteVersandInfo { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
