namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Verkauf_Auftrag:EfBaseEntity
    {
        public Verkauf_Auftrag()
        {
            this.Beschreibung = 0;
            this.Steuereinstellung = 0;
            this.HatUpload = false;
            this.Storno = false;
            this.KomplettAusgeliefert = 0;
            this.LieferPrioritaet = 0;
            this.PremiumVersand = false;
            this.IstExterneRechnung = 0;
            this.IstReadOnly = 0;
            this.Archiv = false;
            this.Reserviert = false;
            this.AuftragStatus = 0;
            this.Pending = false;
            this.Verkauf_AuftragAdresses = new HashSet<Verkauf_AuftragAdresse>();
            this.Verkauf_AuftragAttributs = new HashSet<Verkauf_AuftragAttribut>();
            this.Verkauf_AuftragAusgabeDateiens = new HashSet<Verkauf_AuftragAusgabeDateien>();
            this.Verkauf_AuftragFiles = new HashSet<Verkauf_AuftragFile>();
            this.Verkauf_AuftragPositions = new HashSet<Verkauf_AuftragPosition>();
            this.SCX_Orders = new HashSet<SCX_Order>();
            this.FulfillmentNetwork_OutboundRefs = new HashSet<FulfillmentNetwork_OutboundRef>();
            this.VoucherEinloesungens = new HashSet<VoucherEinloesungen>();
            this.pps_WorkProcessReplenishments = new HashSet<pps_WorkProcessReplenishment>();
            this.Rechnung_Rechnungs = new HashSet<Rechnung_Rechnung>();
        }
    
        public int AuftragId { get; set; } // Auftrag_ID (Primary key)
        public int BenutzerId { get; set; } // Benutzer_ID
        public int? KundeId { get; set; } // Kunde_ID
        public string AuftragsNr { get; set; } // Auftragsnr (length: 50)
        public byte Type { get; set; } // Type
        public System.DateTime Erstellt { get; set; } // Erstellt
        public int? ShopauftragId { get; set; } // Shopauftrag_ID
        public byte Beschreibung { get; set; } // Beschreibung
        public string Inet { get; set; } // Inet (length: 50)
        public string Waehrung { get; set; } // Waehrung (length: 5)
        public decimal Faktor { get; set; } // Faktor
        public int? ShopId { get; set; } // Shop_ID
        public int FirmaHistoryId { get; set; } // Firma_History_ID
        public int? PlattformId { get; set; } // Plattform_ID
        public int SpracheId { get; set; } // Sprache_ID
        public string ExterneAuftragsnummer { get; set; } // ExterneAuftragsnummer (length: 50)
        public int? Steuereinstellung { get; set; } // Steuereinstellung
        public string EbayUsername { get; set; } // EbayUsername (length: 100)
        public string ShopZahlungsmodul { get; set; } // ShopZahlungsmodul (length: 50)
        public bool HatUpload { get; set; } // HatUpload
        public decimal ZusatzGewicht { get; set; } // ZusatzGewicht
        public string VersandlandIso { get; set; } // VersandlandIso (length: 2)
        public string VersandlandBundeslandKuerzel { get; set; } // VersandlandBundeslandKuerzel (length: 5)
        public string VersandlandWaehrung { get; set; } // VersandlandWaehrung (length: 5)
        public decimal VersandlandWaehrungFaktor { get; set; } // VersandlandWaehrungFaktor
        public int? VersandArtId { get; set; } // Versandart_ID
        public int? ZahlungszielTage { get; set; } // ZahlungszielTage
        public System.DateTime? VoraussichtlichesLieferdatum { get; set; } // VoraussichtlichesLieferdatum
        public System.DateTime? Auslieferdatum { get; set; } // Auslieferdatum
        public decimal? Skonto { get; set; } // Skonto
        public int? SkontoTage { get; set; } // SkontoTage
        public int? VorgangsstatusId { get; set; } // Vorgangsstatus_ID
        public bool Storno { get; set; } // Storno
        public int KomplettAusgeliefert { get; set; } // KomplettAusgeliefert
        public int LieferPrioritaet { get; set; } // LieferPrioritaet
        public bool PremiumVersand { get; set; } // PremiumVersand
        public int? RueckhaltegrundId { get; set; } // Rueckhaltegrund_ID
        public int? ZahlungsartId { get; set; } // Zahlungsart_ID
        public int? WarenlagerId { get; set; } // Warenlager_ID
        public byte IstExterneRechnung { get; set; } // IstExterneRechnung
        public byte IstReadOnly { get; set; } // IstReadOnly
        public int? MaxLiefertage { get; set; } // MaxLiefertage
        public string OutboundId { get; set; } // OutboundId (length: 100)
        public int? FulfillmentLieferantId { get; set; } // NetworkLieferant_ID
        public string UstId { get; set; } // UstId (length: 50)
        public bool Archiv { get; set; } // Archiv
        public bool Reserviert { get; set; } // Reserviert
        public int? Debitorennr { get; set; } // Debitorennr
        public byte AuftragStatus { get; set; } // AuftragStatus
        public string KundenAuftragsnummer { get; set; } // KundenAuftragsnummer (length: 100)
        public string AmazonServiceLevel { get; set; } // AmazonServiceLevel (length: 100)
        public System.DateTime? ExternesErstelldatum { get; set; } // ExternesErstelldatum
        public int? FarbeId { get; set; } // Farbe_ID
        public decimal Finanzierungskosten { get; set; } // Finanzierungskosten
        public int? AuftragQuelleId { get; set; } // AuftragQuelle_ID
        public int? AuftragQuelleAktion { get; set; } // AuftragQuelle_Aktion
        public int? ArtikelKartonId { get; set; } // ArtikelKarton_ID
        public byte[] Rowversion { get; set; } // ROWVERSION
        public string KundenNr { get; set; } // KundenNr (length: 50)
        public int? KundengruppeId { get; set; } // Kundengruppe
        public System.DateTime? ErstelltWawi { get; set; } // ErstelltWawi
        public System.DateTime? AuslieferungAb { get; set; } // AuslieferungAb
        public int? AmazonUserId { get; set; } // AmazonUser_Id
        public string KundeUstId { get; set; } // KundeUstId (length: 50)
        public bool Pending { get; set; } // Pending
        public int BenutzerErstelltId { get; set; } // BenutzerErstellt_ID
    
        // Reverse navigation
    
        /// <summary>
        /// Child Verkauf_AuftragAdresses where [Verkauf_AuftragAdresse].[Auftrag_ID] = [Verkauf_Auftrag].[Auftrag_ID]
        /// </summary>
        public virtual ICollection<Verkauf_AuftragAdresse> Verkauf_AuftragAdresses { get; set; } // Verkauf_AuftragAdresse.FK_Verkauf_AuftragAdresse_Verkauf_Auftrag
        /// <summary>
        /// Child Verkauf_AuftragAttributs where [Verkauf_AuftragAttribut].[Auftrag_ID] = [Verkauf_Auftrag].[Auftrag_ID]
        /// </summary>
        public virtual ICollection<Verkauf_AuftragAttribut> Verkauf_AuftragAttributs { get; set; } // Verkauf_AuftragAttribut.FK_Verkauf_AuftragAttribut_Verkauf_Auftrag
        /// <summary>
        /// Child Verkauf_AuftragAusgabeDateiens where [Verkauf_AuftragAusgabeDateien].[Auftrag_ID] = [Verkauf_Auftrag].[Auftrag_ID]
        /// </summary>
        public virtual ICollection<Verkauf_AuftragAusgabeDateien> Verkauf_AuftragAusgabeDateiens { get; set; } // Verkauf_AuftragAusgabeDateien.FK_Verkauf_AuftragAusgabeDateien_Verkauf_Auftrag
        /// <summary>
        /// Child Verkauf_AuftragFiles where [Verkauf_AuftragFile].[Auftrag_ID] = [Verkauf_Auftrag].[Auftrag_ID]
        /// </summary>
        public virtual ICollection<Verkauf_AuftragFile> Verkauf_AuftragFiles { get; set; } // Verkauf_AuftragFile.FK_Verkauf_AuftragFile_Verkauf_Auftrag
        /// <summary>
        /// Child Verkauf_AuftragPositions where [Verkauf_AuftragPosition].[Auftrag_ID] = [Verkauf_Auftrag].[Auftrag_ID]
        /// </summary>
        public virtual ICollection<Verkauf_AuftragPosition> Verkauf_AuftragPositions { get; set; } // Verkauf_AuftragPosition.FK_Verkauf_AuftragPosition_Verkauf_Auftrag
        /// <summary>
        /// Child SCX_Orders where [SCX_Orders].[Auftrag_Id] = [Verkauf_Auftrag].[Auftrag_ID]
        /// </summary>
        public virtual ICollection<SCX_Order> SCX_Orders { get; set; } // SCX_Orders.FK_SCXOrders_Verkauf_Auftrag
        /// <summary>
        /// Child FulfillmentNetwork_OutboundRefs where [FulfillmentNetwork_OutboundRef].[Auftrag_ID] = [Verkauf_Auftrag].[Auftrag_ID]
        /// </summary>
        public virtual ICollection<FulfillmentNetwork_OutboundRef> FulfillmentNetwork_OutboundRefs { get; set; } // FulfillmentNetwork_OutboundRef.FK_FulfillmentNetwork_OutboundRef_Verkauf_Auftrag
        /// <summary>
        /// Child VoucherEinloesungens where [VoucherEinloesung].[Auftrag_ID] = [Verkauf_Auftrag].[Auftrag_ID]
        /// </summary>
        public virtual ICollection<VoucherEinloesungen> VoucherEinloesungens { get; set; } // VoucherEinloesung.FK_VoucherEinloesung_Verkauf_Auftrag
        /// <summary>
        /// Child pps_WorkProcessReplenishments where [pps_WorkProcessReplenishment].[Auftrag_ID] = [Verkauf_Auftrag].[Auftrag_ID]
        /// </summary>
        public virtual ICollection<pps_WorkProcessReplenishment> pps_WorkProcessReplenishments { get; set; } // pps_WorkProcessReplenishment.FK_pps_WorkProcessReplenishment_Order
        /// <summary>
        /// Child Rechnung_Rechnungs where [Rechnung_Rechnung].[Auftrag_ID] = [Verkauf_Auftrag].[Auftrag_ID]
        /// </summary>
        public virtual ICollection<Rechnung_Rechnung> Rechnung_Rechnungs { get; set; } // Rechnung_Rechnung.FK_Rechnung_Rechnung_Verkauf_Auftrag
    
        // Foreign keys
    
        /// <summary>
        /// Parent Verkauf_AuftragEckdaten pointed by [Verkauf_AuftragEckdaten].([AuftragId]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_AuftragEckdaten Verkauf_AuftragEckdaten { get; set; } // FK_Verkauf_AuftragEckdaten_Verkauf_Auftrag
        /// <summary>
        /// Parent Verkauf_AuftragKampagne pointed by [Verkauf_AuftragKampagne].([AuftragId]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_AuftragKampagne Verkauf_AuftragKampagne { get; set; } // FK_Verkauf_AuftragKampagne_Verkauf_Auftrag
        /// <summary>
        /// Parent Verkauf_AuftragLabel pointed by [Verkauf_AuftragLabel].([AuftragId]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_AuftragLabel Verkauf_AuftragLabel { get; set; } // FK_Verkauf_AuftragLabel_Verkauf_Auftrag
        /// <summary>
        /// Parent Verkauf_AuftragText pointed by [Verkauf_AuftragText].([Auftrag_ID]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_AuftragText Verkauf_AuftragText { get; set; } // FK_Verkauf_AuftragText_Verkauf_Auftrag
        /// <summary>
        /// Parent Verkauf_AuftragZahlungsinfo pointed by [Verkauf_AuftragZahlungsinfo].([Auftrag_ID]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_AuftragZahlungsinfo Verkauf_AuftragZahlungsinfo { get; set; } // FK_Verkauf_AuftragZahlungsinfo_Verkauf_Auftrag

        /// <summary>
        /// Parent Customer pointed by [Verkauf_Auftrag].([KundeId]) ON DELETE SET NULL
        /// </summary>
        public virtual Customer Customer { get; set; } // FK_Verkauf_Auftrag_Kunden
        /// <summary>
        /// Parent EfLanguage pointed by [Verkauf_Auftrag].([SpracheId])
        /// </summary>
        public virtual EfLanguage EfLanguage { get; set; } // FK_Verkauf_Auftrag_Sprache
        /// <summary>
        /// Parent EfPlatform pointed by [Verkauf_Auftrag].([PlattformId]) ON DELETE SET NULL
        /// </summary>
        public virtual EfPlatform EfPlatform { get; set; } // FK_Verkauf_Auftrag_Plattform
        /// <summary>
        /// Parent Farbe pointed by [Verkauf_Auftrag].([FarbeId]) ON DELETE SET NULL
        /// </summary>
        public virtual Farbe Farbe { get; set; } // FK_Verkauf_Auftrag_Farbe
        /// <summary>
        /// Parent FirmaHistory pointed by [Verkauf_Auftrag].([FirmaHistoryId])
        /// </summary>
        public virtual FirmaHistory FirmaHistory { get; set; } // FK_Verkauf_Auftrag_FirmaHistory
        public virtual System.Collections.Generic.ICollection<SCX_BelegUploadQueue> SCX_BelegUploadQueues { get; set; } // used by SCX_BelegUploadQueueConfiguration
        public virtual System.Collections.Generic.ICollection<Verkauf_AuftragAmazon> Verkauf_AuftragAmazons { get; set; } // used by Verkauf_AuftragAmazonConfiguration
        public virtual Verkauf_AuftragFeature Verkauf_AuftragFeature { get; set; } // used by Verkauf_AuftragFeatureConfiguration
    }
}
