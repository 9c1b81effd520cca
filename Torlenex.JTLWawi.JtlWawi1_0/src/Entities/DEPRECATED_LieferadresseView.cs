/*
 * Flat address record keyed by LieferadresseId, linked to a customer only through the nullable
 * KundeId with no navigation property. Its fields match DEPRECATED_RechnungsadresseView except
 * that this class lacks KundenNr and ZHaenden.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DEPRECATED_LieferadresseView : EfBaseEntity
    {
        public int LieferadresseId { get; set; }
        /// <summary>
        /// Nullable, so an address can exist without any KundeId value.
        /// </summary>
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

    }
}
