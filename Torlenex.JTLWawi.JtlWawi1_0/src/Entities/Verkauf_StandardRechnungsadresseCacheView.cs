/*
 * Holds a billing address for one order as auto-properties on an EfBaseEntity subclass, without
 * methods or validation. Its members match Verkauf_StandardRechnungsadresseView in name and type.
 * The only base type the two share is EfBaseEntity, so moving data between them means copying each
 * member.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_StandardRechnungsadresseCacheView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AuftragId { get; set; }
        /// <summary>
        /// RechnungsadresseKundeId is int?, so a billing address can exist without a customer id.
        /// </summary>
        public int? RechnungsadresseKundeId { get; set; }
        public string RechnungsadresseFirma { get; set; }
        public string RechnungsadresseAnrede { get; set; }
        public string RechnungsadresseTitel { get; set; }
        public string RechnungsadresseVorname { get; set; }
        public string RechnungsadresseNachname { get; set; }
        public string RechnungsadresseStrasse { get; set; }
        public string RechnungsadresseAdresszusatz { get; set; }
        public string RechnungsadressePlz { get; set; }
        public string RechnungsadresseOrt { get; set; }
        public string RechnungsadresseLand { get; set; }
        public string RechnungsadresseTelefon { get; set; }
        public string RechnungsadresseMobilTelefon { get; set; }
        public string RechnungsadresseFax { get; set; }
        public string RechnungsadresseMail { get; set; }
        public string RechnungsadresseZusatz { get; set; }
        public string RechnungsadressePostId { get; set; }
        public string RechnungsadresseBundesland { get; set; }
        public string RechnungsadresseLandIso { get; set; }
        /// <summary>
        /// Erstellt is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime Erstellt { get; set; }
    }
}
