/*
 * Holds a delivery address for one order as auto-properties on an EfBaseEntity subclass, with no
 * methods or checks. Its members match Verkauf_StandardLieferadresseView in name and type. The two
 * classes share no base type other than EfBaseEntity, so moving data from one to the other means
 * copying each member.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_StandardLieferadresseCacheView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AuftragId { get; set; }
        /// <summary>
        /// LieferadresseKundeId is nullable, so an address row can carry no customer id at all.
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
        /// <summary>
        /// Erstellt is a non-nullable DateTime and reads as DateTime.MinValue until it is set.
        /// </summary>
        public DateTime Erstellt { get; set; }
    }
}
