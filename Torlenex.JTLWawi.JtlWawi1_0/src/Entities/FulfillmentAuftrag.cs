namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class FulfillmentAuftrag : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public FulfillmentAuftrag()
        {
            this.LieferPrioritaet = "Standard";
            this.FulfillmentNetwork_DeliveryQueues = new HashSet<FulfillmentNetwork_DeliveryQueue>();
            this.FulfillmentNetwork_OutboundRefs = new HashSet<FulfillmentNetwork_OutboundRef>();
        }
    
        public int FulfillmentAuftragId { get; set; }
        public Nullable<int> LieferscheinId { get; set; }
        public Nullable<int> KundeId { get; set; }
        public Nullable<int> LieferadresseId { get; set; }
        public Nullable<int> WarenlagerId { get; set; }
        public Nullable<int> UserId { get; set; }
        public Nullable<int> BenutzerId { get; set; }
        public Nullable<int> SpracheId { get; set; }
        public Nullable<int> FulfillmentDienstleister { get; set; }
        public Nullable<int> Status { get; set; }
        public string Bestellnummer { get; set; }
        public string Lieferscheinnummer { get; set; }
        public string Kommentar { get; set; }
        public string LieferAdresseKundennummer { get; set; }
        public string LieferAdresseFirma { get; set; }
        public string LieferAdresseAnrede { get; set; }
        public string LieferAdresseTitel { get; set; }
        public string LieferAdresseVorname { get; set; }
        public string LieferAdresseName { get; set; }
        public string LieferAdresseStrasse { get; set; }
        public string LieferAdressePlz { get; set; }
        public string LieferAdresseOrt { get; set; }
        public string LieferAdresseLand { get; set; }
        public string LieferAdresseTel { get; set; }
        public string LieferAdresseFax { get; set; }
        public string LieferAdresseEmail { get; set; }
        public Nullable<System.DateTime> Erstellt { get; set; }
        public Nullable<System.DateTime> Gedruckt { get; set; }
        public Nullable<System.DateTime> Gemailt { get; set; }
        public Nullable<System.DateTime> Gefaxt { get; set; }
        public Nullable<System.DateTime> ApiVersendet { get; set; }
        public Nullable<System.DateTime> InBearbeitung { get; set; }
        public string LieferPrioritaet { get; set; }
        public Nullable<System.DateTime> Bestelldatum { get; set; }
        public string LieferAdressZusatz { get; set; }
        public string LieferZusatz { get; set; }
        public string Fehlermeldung { get; set; }
        public string LieferadresseBundesland { get; set; }
        public string OutboundId { get; set; }
        public byte[] Rowversion { get; set; }
        public string StornoCode { get; set; }
        public string StornoGrund { get; set; }
    
        public virtual ICollection<FulfillmentNetwork_DeliveryQueue> FulfillmentNetwork_DeliveryQueues { get; set; }
        public virtual ICollection<FulfillmentNetwork_OutboundRef> FulfillmentNetwork_OutboundRefs { get; set; }
    }
}
