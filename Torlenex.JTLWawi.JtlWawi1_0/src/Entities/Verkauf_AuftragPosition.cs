namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Verkauf_AuftragPosition
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class Verkauf_AuftragPosition : EfBaseEntity
    {
        public int AuftragPositionId { get; set; } // AuftragPositionId (Primary key)
        public int? ArtikelId { get; set; } // ArtikelId
        public int AuftragId { get; set; } // AuftragId
        public string ArtNr { get; set; } // ArtNr (length: 25)
        public bool Reserviert { get; set; } // Reserviert
        public string Name { get; set; } // Name
        public string Hinweis { get; set; } // Hinweis
        public decimal Anzahl { get; set; } // Anzahl
        public decimal EkNetto { get; set; } // EkNetto
        public decimal VkNetto { get; set; } // VkNetto
        public decimal Rabatt { get; set; } // Rabatt
        public decimal MwSt { get; set; } // MwSt
        public int Sort { get; set; } // Sort
        public string NameStandard { get; set; } // NameStandard
        public int? SteuerklasseId { get; set; } // SteuerklasseId
        public byte Type { get; set; } // Type
        public string Einheit { get; set; } // Einheit (length: 10)
        public bool HatUpload { get; set; } // HatUpload
        public int? KonfigVaterId { get; set; } // KonfigVaterId
        public int? KonfigItemId { get; set; } // KonfigItemId
        public int? AmazonBestellungPosId { get; set; } // AmazonBestellungPosId
        public int? AuftragStuecklisteId { get; set; } // AuftragStuecklisteId
        public int? EbayTransactionId { get; set; } // EbayTransactionId
        public decimal Faktor { get; set; } // Faktor
        public int? SteuerschluesselId { get; set; } // SteuerschluesselId
        public byte[] Rowversion { get; set; } // Rowversion
        public decimal? WertNettoGesamtFixiert { get; set; } // WertNettoGesamtFixiert
        public decimal? WertBruttoGesamtFixiert { get; set; } // WertBruttoGesamtFixiert
        public string Fnsku { get; set; } // FNSKU (length: 10)
        public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_OutboundItemRef> FulfillmentNetwork_OutboundItemRefs { get; set; } // FulfillmentNetwork_OutboundItemRef.fk_FulfillmentNetwork_OutboundItemRef_Verkauf_AuftragPosition1
        public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegPosition> Rechnung_ExternerBelegPositions { get; set; } // Rechnung_ExternerBelegPosition.fk_Rechnung_ExternerBelegPosition_Verkauf_AuftragPosition1
        public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungPosition> Rechnung_RechnungPositions { get; set; } // Rechnung_RechnungPosition.fk_Rechnung_RechnungPosition_Verkauf_AuftragPosition2
        public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OrderItem> SCX_OrderItems { get; set; } // SCX_OrderItem.fk_SCX_OrderItem_Verkauf_AuftragPosition1
        public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_Auftragkosten> Verkauf_Auftragkostens { get; set; } // Verkauf_Auftragkosten.fk_Verkauf_Auftragkosten_Verkauf_AuftragPosition1
        public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionEigenschaft> Verkauf_AuftragPositionEigenschafts { get; set; } // Verkauf_AuftragPositionEigenschaft.fk_Verkauf_AuftragPositionEigenschaft_Verkauf_AuftragPosition1
        public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionFile> Verkauf_AuftragPositionFiles { get; set; } // Verkauf_AuftragPositionFile.fk_Verkauf_AuftragPositionFile_Verkauf_AuftragPosition1
        public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionTeilmengenKonfiguration> Verkauf_AuftragPositionTeilmengenKonfigurations { get; set; } // Verkauf_AuftragPositionTeilmengenKonfiguration.fk_Verkauf_AuftragPositionTeilmengenKonfiguration_Verkauf_AuftragPo1
        public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.VoucherEinloesungen> VoucherEinloesungens { get; set; } // VoucherEinloesungen.fk_VoucherEinloesungen_Verkauf_AuftragPosition1
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionEckdaten Verkauf_AuftragPositionEckdaten { get; set; } // Verkauf_AuftragPositionEckdaten.fk_Verkauf_AuftragPositionEckdaten_Verkauf_AuftragPosition1
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionIntervall Verkauf_AuftragPositionIntervall { get; set; } // Verkauf_AuftragPositionIntervall.fk_Verkauf_AuftragPositionIntervall_Verkauf_AuftragPosition1
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionTeilmengen Verkauf_AuftragPositionTeilmengen { get; set; } // Verkauf_AuftragPositionTeilmengen.fk_Verkauf_AuftragPositionTeilmengen_Verkauf_AuftragPosition1
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Konfigitem Konfigitem { get; set; } // fk_Verkauf_AuftragPosition_Artikel_Konfigitem1
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.TaxClass TaxClass { get; set; } // fk_Verkauf_AuftragPosition_Steuerklasse1
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.TaxKey TaxKey { get; set; } // fk_Verkauf_AuftragPosition_Steuerschluessel1
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_Auftrag Verkauf_Auftrag { get; set; } // fk_Verkauf_AuftragPosition_Verkauf_Auftrag1

        public Verkauf_AuftragPosition()
        {
            this.Reserviert = false;
            this.Sort = 0;
            this.HatUpload = false;
            this.Verkauf_Auftragkostens = new System.Collections.Generic.HashSet<Verkauf_Auftragkosten>();
            this.Verkauf_AuftragPositionEigenschafts = new System.Collections.Generic.HashSet<Verkauf_AuftragPositionEigenschaft>();
            this.Verkauf_AuftragPositionFiles = new System.Collections.Generic.HashSet<Verkauf_AuftragPositionFile>();
            this.Verkauf_AuftragPositionTeilmengenKonfigurations = new System.Collections.Generic.HashSet<Verkauf_AuftragPositionTeilmengenKonfiguration>();
            this.Rechnung_ExternerBelegPositions = new System.Collections.Generic.HashSet<Rechnung_ExternerBelegPosition>();
            this.SCX_OrderItems = new System.Collections.Generic.HashSet<SCX_OrderItem>();
            this.FulfillmentNetwork_OutboundItemRefs = new System.Collections.Generic.HashSet<FulfillmentNetwork_OutboundItemRef>();
            this.Rechnung_RechnungPositions = new System.Collections.Generic.HashSet<Rechnung_RechnungPosition>();
            this.VoucherEinloesungens = new System.Collections.Generic.HashSet<VoucherEinloesungen>();
        }
    }
}
