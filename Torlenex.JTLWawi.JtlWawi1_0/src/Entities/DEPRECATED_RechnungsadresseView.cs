/*
 * Flat address record keyed by RechnungsadresseId with the same fields as
 * DEPRECATED_LieferadresseView plus KundenNr and ZHaenden. It has no navigation property.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DEPRECATED_RechnungsadresseView : EfBaseEntity
    {
        public int RechnungsadresseId { get; set; }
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
        /// Carries KundenNr as text alongside the nullable KundeId, so the two can be read without
        /// joining.
        /// </summary>
        public string KundenNr { get; set; }
        /// <summary>
        /// ZHaenden is int? here but a string in DEPRECATED_KundeView, so values cannot be copied
        /// between the two classes without conversion.
        /// </summary>
        public int? ZHaenden { get; set; }

    }
}
