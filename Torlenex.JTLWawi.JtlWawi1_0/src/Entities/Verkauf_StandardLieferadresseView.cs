/*
 * Holds a delivery address keyed by AuftragId as auto-properties on an EfBaseEntity subclass, with
 * no logic. Its members match Verkauf_StandardLieferadresseCacheView in name and type, but the
 * classes are unrelated apart from EfBaseEntity, so one can't be assigned to the other.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_StandardLieferadresseView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// AuftragId is a non-nullable int and reads 0 on a new instance.
        /// </summary>
        public int AuftragId { get; set; }
        /// <summary>
        /// Only this id and AuftragId are numeric. The remaining address members are strings that
        /// start as null.
        /// </summary>
        public int? LieferadresseKundeId { get; set; }
        public string LieferadresseFirma { get; set; }
        public string LieferadresseAnrede { get; set; }
        public string LieferadresseTitel { get; set; }
        public string LieferadresseVorname { get; set; }
        public string LieferadresseNachname { get; set; }
        public string LieferadresseStrasse { get; set; }
        public string LieferadresseAdresszusatz { get; set; }
        public string LieferadressePlz { get; set; }
        public string LieferadresseOrt { get; set; }
        public string LieferadresseLand { get; set; }
        public string LieferadresseTelefon { get; set; }
        public string LieferadresseMobilTelefon { get; set; }
        public string LieferadresseFax { get; set; }
        public string LieferadresseMail { get; set; }
        public string LieferadresseZusatz { get; set; }
        public string LieferadressePostId { get; set; }
        public string LieferadresseBundesland { get; set; }
        public string LieferadresseLandIso { get; set; }
        public DateTime Erstellt { get; set; }
    }
}
