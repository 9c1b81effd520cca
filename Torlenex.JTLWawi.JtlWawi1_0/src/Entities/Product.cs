namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Data.Entity;
    using Torlenex.JTLWawi.Extensions;

    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Product : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, Torlenex.JTLWawi.Modell.V100000.IArtikel100000, Torlenex.JTLWawi.Modell.IArtikel, Torlenex.JTLWawi.Modell.IEntity, ISupportFeatures<Torlenex.JTLWawi.Modell.IEntity>, Torlenex.JTLWawi.Modell.ICreateableEntity
    , Torlenex.JTLWawi.Features.IMultiLanguage<Torlenex.JTLWawi.Modell.IArtikelSprache>, Torlenex.JTLWawi.Modell.V100080.IArtikel100080, Torlenex.JTLWawi.Modell.V101000.ProductManagement.IArticle101000, Torlenex.JTLWawi.Modell.V102000.ProductManager.IArtikel102000
    {
        /// <summary>
        /// Eindeutiger Schlüssel in der Tabelle tArtikel
        /// </summary>
        public int ArtikelId { get; set; } // kArtikel (Primary key)

        /// <summary>
        /// Artikelnummer
        /// </summary>
        public string Artikelnummer { get; set; } // cArtNr (length: 255)

        /// <summary>
        /// Netto-Verkaufspreis
        /// </summary>
        public decimal VKNetto { get; set; } // fVkNetto

        /// <summary>
        /// Unverbindliche Preisempfehlung
        /// </summary>
        public decimal UVP { get; set; } // fUVP

        /// <summary>
        /// Anmerkung
        /// </summary>
        public string Anmerkung { get; set; } // cAnmerkung (length: 4000)

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
        Torlenex.JTLWawi.Modell.IMassEinheit Torlenex.JTLWawi.Modell.V100000.IArtikel100000.GrundpreisEinheit { get; }

        /// <summary>
        /// Verkaufspreisliste (true = 1 | false = 0).
        /// Der Artikel wird in der Standardpreisliste geführt.
        /// </summary>
        public bool Preisliste { get; set; } // nTop

        /// <summary>
        /// Artikel aktiv (true = 1 | false = 0)
        /// </summary>
        public bool Aktiv { get; set; } // nAktiv

        /// <summary>
        /// Gesamter Lagerbestand
        /// </summary>
        public decimal Lagerbestand { get; set; } // fLagerbestand

        /// <summary>
        /// Bestellung muss mindestens mit dieser Menge durchgeführt werden
        /// </summary>
        public decimal Mindestbestellmaenge { get; set; } // fMindestbestellmenge

        /// <summary>
        /// EAN
        /// </summary>
        public string EAN { get; set; } // cBarcode (length: 255)

        /// <summary>
        /// Top Artikel (true = 1 | false = 0)
        /// </summary>
        public bool TopArtikel { get; set; } // nTopArtikel

        /// <summary>
        /// Darf im Shop eingestellt werden (true = 1 | false = 0)
        /// </summary>
        public bool Inet { get; set; } // nInet

        /// <summary>
        /// flagged wird beim eventuellen Löschen im Shop
        /// </summary>
        public bool DelInet { get; set; } // cDelInet

        /// <summary>
        /// Gewicht in kg
        /// </summary>
        public decimal Gewicht { get; set; } // fGewicht

        /// <summary>
        /// Artikel wurde als „neu“ markiert (true = 1 | false = 0)
        /// </summary>
        public bool Neu { get; set; } // nNEU

        /// <summary>
        /// kArtikel ist mit einem Lager verknüpft (true = 1 | false = 0)
        /// </summary>
        public bool LagerArtikel { get; set; } // nLagerArtikel

        /// <summary>
        /// Artikel ist teilbar (true = 1 | false = 0)
        /// </summary>
        public bool Teilbar { get; set; } // nTeilbar

        /// <summary>
        /// kArtikel ist mit einem Lager verknüpft (true = 1 | false = 0)
        /// </summary>
        public bool LagerAktiv { get; set; } // nLagerAktiv

        /// <summary>
        /// Lager darf (true = 1 | false = 0)  kleiner/gleich Null sein (JTL-Wawi: Überverkäufe aktiv).
        /// </summary>
        public bool OverSalesAllowed { get; set; } // cLagerKleinerNull

        /// <summary>
        /// Mindestbestand
        /// </summary>
        public decimal Midestbestand { get; set; } // fMidestbestand

        /// <summary>
        /// Netto-Einkaufspreis
        /// </summary>
        public decimal EKNetto { get; set; } // fEKNetto

        /// <summary>
        /// Netto-Preis für Ebay
        /// </summary>
        public decimal EbayPreis { get; set; } // fEbayPreis

        /// <summary>
        /// LagerArtikel ist schon mit Variationen angelegt.(true = 1 | false = 0)
        /// </summary>
        public bool LagerVariation { get; set; } // nLagerVariation

        /// <summary>
        /// Löschkennzeichen
        /// </summary>
        public bool Delete { get; set; } // nDelete

        /// <summary>
        /// Zeitpunkt der letzten Änderung in der Datenbank
        /// </summary>
        public System.DateTime? Mod { get; set; } // dMod

        /// <summary>
        /// Packeinheit: bspw. 1000 kg
        /// </summary>
        public decimal Packeinheit { get; set; } // fPackeinheit

        /// <summary>
        /// Zeigt an ob der Artikel einen Grundpreis hat (true = 1 | false = 0)
        /// </summary>
        public bool HasGrundpreis { get; set; } // cHasGrundPreis

        /// <summary>
        /// Grundpreis-Wert
        /// </summary>
        public decimal GrundpreisWert { get; set; } // cGrundpreisWert

        /// <summary>
        /// Suchbegriffe, durch Leerzeichen getrennt.
        /// </summary>
        public string Suchbegriffe { get; set; } // cSuchbegriffe (length: 8000)

        /// <summary>
        /// Taric-Nummer
        /// </summary>
        public string TaricNummer { get; set; } // cTaricNummer (length: 255)

        /// <summary>
        /// Herkunftsland
        /// </summary>
        public string Herkunftsland { get; set; } // cHerkunftsLand (length: 255)

        /// <summary>
        /// Steuerklassen-Schlüssel
        /// </summary>
        public int SteuerklasseId { get; set; } // kSteuerklasse

        /// <summary>
        /// Erstelldatum des Artikels
        /// </summary>
        public System.DateTime? Erstelldatum { get; set; } // dErstellt

        /// <summary>
        /// Erscheinungsdatum
        /// </summary>
        public System.DateTime? Erscheinungsdatum { get; set; } // dErscheinungsdatum

        /// <summary>
        /// Sortierwert für Sortierung über alle Datensätze
        /// </summary>
        public int? Sort { get; set; } // nSort

        /// <summary>
        /// Versandklassen-Schlüssel
        /// </summary>
        public int? VersandklasseIdV2 { get; set; } // kVersandklasse

        /// <summary>
        /// Gewicht des Artikels
        /// </summary>
        public decimal ArtGewicht { get; set; } // fArtGewicht

        /// <summary>
        /// Hersteller-Artikelnummer
        /// </summary>
        public string HAN { get; set; } // cHAN (length: 255)

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		Torlenex.JTLWawi.Modell.IEinheit Torlenex.JTLWawi.Modell.V100000.IArtikel100000.VpeEinheit => VpeEinheit;

        /// <summary>
        /// Serie
        /// </summary>
        public string Serie { get; set; } // cSerie (length: 255)

        /// <summary>
        /// ISBN
        /// </summary>
        public string ISBN { get; set; } // cISBN (length: 255)

        /// <summary>
        /// UN-Nummer
        /// </summary>
        public string UNNummer { get; set; } // cUNNummer (length: 255)

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		Torlenex.JTLWawi.Modell.IEinheit Torlenex.JTLWawi.Modell.V100000.IArtikel100000.VerkaufsEinheit => VerkaufsEinheit;

        /// <summary>
        /// Gefahrennummer
        /// </summary>
        public string Gefahrnr { get; set; } // cGefahrnr (length: 255)

        /// <summary>
        /// Amazon Standard Identification Number
        /// </summary>
        public string ASIN { get; set; } // cASIN (length: 255)

        /// <summary>
        /// Falls der Artikel Eigenschaften hat, existiert hier ein Verweis auf tEigenschaftKombi.
        /// </summary>
        [JtlFkSwitchNullableToZeroAttribute]
        public int? EigenschaftKombiId { get; set; } // kEigenschaftKombi

        /// <summary>
        /// Schlüssel des Vaterartikels
        /// </summary>
        [JtlFkSwitchNullableToZeroAttribute]
        public int? VaterArtikelId { get; set; } // kVaterArtikel

        /// <summary>
        /// Wahr wenn Artikel ein Vaterartikel ist
        /// </summary>
        public bool IstVater { get; set; } // nIstVater

        public bool IstMindestbestand { get; set; } // nIstMindestbestand

        /// <summary>
        /// Abnahmeintervall
        /// </summary>
        public decimal Abnahmeintervall { get; set; } // fAbnahmeintervall

        /// <summary>
        /// Stücklisten-Schlüssel
        /// </summary>
        [JtlFkSwitchNullableToZeroAttribute]
        public int? StuecklisteId { get; set; } // kStueckliste

        /// <summary>
        /// Universal Product Code (UPC)
        /// </summary>
        public string UPC { get; set; } // cUPC (length: 255)

        /// <summary>
        /// Warengruppen-Schlüssel
        /// </summary>
        [JtlFkSwitchNullableToZeroAttribute]
        public int? WarengruppeId { get; set; } // kWarengruppe

        /// <summary>
        /// EPID
        /// </summary>
        public string EPID { get; set; } // cEPID (length: 255)

        /// <summary>
        /// Hat ein Artikel Mindesthaltbarkeit / Verfallsdatum?
        /// </summary>
        public bool HasMhd { get; set; } // cHasMHD

        /// <summary>
        /// Ist der Artikel ein Chargenartikel?
        /// </summary>
        public bool IsChargenArtikel { get; set; } // cIsChargenArtikel

        /// <summary>
        /// Sperrt den Artikel für Bestellungen.
        /// </summary>
        public bool NichtBestellbar { get; set; } // cNichtBestellbar

        /// <summary>
        /// Amazon-Verkaufspreis
        /// </summary>
        public decimal AmazonVK { get; set; } // fAmazonVK

        /// <summary>
        /// Worauf Puffer sich bezieht.
        /// </summary>
        public byte? PufferTyp { get; set; } // tinyint

        /// <summary>
        /// Puffer
        /// </summary>
        public int Puffer { get; set; } // int

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		IEnumerable<Torlenex.JTLWawi.Modell.ProductManagement.IProductAttribute> Torlenex.JTLWawi.Modell.V100000.IArtikel100000.Attributes => _wrapperAttributes ?? (_wrapperAttributes = new CastCollection<Torlenex.JTLWawi.Modell.ProductManagement.IProductAttribute, Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttribut>(ProductAttributs));

		/// <summary>
		/// Prozentuale Preisstaffel aktiv
		/// </summary>
		public bool ProzentualePreisStaffelAktiv { get; set; } // nProzentualePreisStaffelAktiv

        /// <summary>
        /// Seriennummern über Seriennummerntabelle verfolgen?
        /// </summary>
        public bool SeriennummernVerfolgung { get; set; } // nSeriennummernVerfolgung

        /// <summary>
        /// Hersteller-Schlüssel
        /// </summary>
        public int? HerstellerId { get; set; } // kHersteller

        /// <summary>
        /// Lieferstatus-Schlüssel
        /// </summary>
        public int? LieferStatusId { get; set; }

        /// <summary>
        /// Maßeinheit-Schlüssel
        /// </summary>
        public int? MassEinheitId { get; set; }

        /// <summary>
        /// Maßmenge
        /// </summary>
        public decimal MassMenge { get; set; }

        /// <summary>
        /// Grundpreiseinheit-Schlüssel
        /// </summary>
        public int? GrundpreisEinheitId { get; set; }

        /// <summary>
        /// Grundpreismenge
        /// </summary>
        public decimal GrundpreisMenge { get; set; }

        /// <summary>
        /// Breite
        /// </summary>
        public decimal Breite { get; set; }

        /// <summary>
        /// Höhe
        /// </summary>
        public decimal Hoehe { get; set; }

        /// <summary>
        /// Länge
        /// </summary>
        public decimal Laenge { get; set; }

        /// <summary>
        /// VPE-Einheit-Schlüssel
        /// </summary>
        public int? VpeEinheitId { get; set; }

        /// <summary>
        /// Liefertage, wenn ausverkauft
        /// </summary>
        public int? LiefertageWennAusverkauft { get; set; }

        /// <summary>
        /// Verkaufseinheit-Schlüssel
        /// </summary>
        public int? VerkaufsEinheitId { get; set; }

        /// <summary>
        /// Zulauf verfügbar am
        /// </summary>
        public System.DateTime? ZulaufVerfuegbarAm { get; set; }

        /// <summary>
        /// Automatische Liefertageberechnung
        /// </summary>
        public bool AutomatischeLiefertageberechnung { get; set; }

        /// <summary>
        /// Bearbeitungszeit
        /// </summary>
        public int? Bearbeitungszeit { get; set; }

        /// <summary>
        /// Letzter Netto-Einkaufspreis
        /// </summary>
        public decimal LetzerEkNetto { get; set; }

        /// <summary>
        /// Datum des letzten Einkaufs
        /// </summary>
        public System.DateTime? LetzerEk { get; set; }

        /// <summary>
        /// Schlüssel des Benutzers der letzten Änderung
        /// </summary>
        public int? BenutzerLetzteAendgerungId { get; set; }

        /// <summary>
        /// Verfügbare Zulaufmenge
        /// </summary>
        public decimal ZulaufVerfuegbarMenge { get; set; }

        /// <summary>
        /// Neu im Sortiment seit
        /// </summary>
        public System.DateTime? NeuImSortiment { get; set; }

        /// <summary>
        /// Ebay-Abgleich
        /// </summary>
        public byte EbayAbgleich { get; set; }

        /// <summary>
        /// Status-Schlüssel
        /// </summary>
        [JtlFkSwitchNullableToZeroAttribute]
        public int? StateId { get; set; }

        /// <summary>
        /// Amazon FNSKU
        /// </summary>
        public string AmazonFNSKU { get; set; }

        /// <summary>
        /// JFSKU
        /// </summary>
        public string Jfsku { get; set; }

        /// <summary>
        /// Sondertyp
        /// </summary>
        public byte SonderTyp { get; set; } // tinyint

        /// <summary>
        /// Auch als rowVersion 
        /// </summary>
        public byte[] Rowversion { get; set; } // timestamp

        public byte NichtRabattfaehig { get; set; } // tinyint

        public string LabelNamen { get; set; } // cLabelNamen (length: 255)

        public int? DefinitionId { get; set; } // kDefinition

        /// <summary>
        /// Teilmengenartikel?
        /// </summary>
        public byte IstTeilmengenArtikel { get; set; } // tinyint

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
        public decimal MwSt { get; set; } = 19;

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		string Torlenex.JTLWawi.Modell.IArtikel.GrundpreisEinheit { get; set; }

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		IEnumerable<string> Torlenex.JTLWawi.Modell.IArtikel.Suchbegriffe {
			get {
				if (string.IsNullOrWhiteSpace(Suchbegriffe))
					return new string[0];
				
				return Suchbegriffe.Split(' ');
			}
			set {
				if (value != null && value.Any())
				{
					Suchbegriffe = value.Aggregate((current, x) => current + " " + x);
				}
				else
				{
					Suchbegriffe = null;
				}
			}
		}

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		Torlenex.JTLWawi.Modell.ISteuerklasse Torlenex.JTLWawi.Modell.IArtikel.Steuerklasse => Steuerklasse;

        /// <summary>
        /// Serial numbers status
        /// </summary>
        public byte Seriennummernstatus { get; set; } // tinyint

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		Torlenex.JTLWawi.Modell.IVersandklasse Torlenex.JTLWawi.Modell.IArtikel.Versandklasse => Versandklasse;

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		Torlenex.JTLWawi.Modell.IArtikel Torlenex.JTLWawi.Modell.IArtikel.VaterArtikel => null;

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		Torlenex.JTLWawi.Modell.IWarengruppe Torlenex.JTLWawi.Modell.IArtikel.CommodityGroup
		{
			get => this.CommodityGroup;
			set => this.CommodityGroup = (CommodityGroup)value;
		}

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		Torlenex.JTLWawi.Modell.IHersteller Torlenex.JTLWawi.Modell.IArtikel.Hersteller => Hersteller;

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		Torlenex.JTLWawi.Modell.IBenutzer Torlenex.JTLWawi.Modell.V100000.IArtikel100000.BenutzerLetzteAenderung => BenutzerLetzteAenderung;

        // Reverse navigation

        /// <summary>
        /// Child Artikel_ArtikelAsins where [tArtikelASIN_x_tArtikel].[kArtikel] point to this entity (FK_tArtikelASIN_x_tArtikel_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelAsin> Artikel_ArtikelAsins { get; set; } // tArtikelASIN_x_tArtikel.FK_tArtikelASIN_x_tArtikel_tArtikel    

        /// <summary>
        /// Child Artikel_ArtikelDimensions where [tArtikelDimension].[kArtikel] point to this entity (FK_tArtikelDimension_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelDimension> Artikel_ArtikelDimensions { get; set; } // tArtikelDimension.FK_tArtikelDimension_tArtikel  

        /// <summary>
        /// Child Artikel_Artikelkostens where [tArtikel_PIMKosten].[kArtikel] point to this entity (FK_tArtikel_PIMKosten_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_Artikelkosten> Artikel_Artikelkostens { get; set; } // tArtikel_PIMKosten.FK_tArtikel_PIMKosten_tArtikel    

        /// <summary>
        /// Child Artikel_ArtikelMindestLagerbestandProLagers where [tArtikelMindestLagerbestandProLager].[kArtikel] point to this entity (FK_tArtikelMindestLagerbestandProLager_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelMindestLagerbestandProLager> Artikel_ArtikelMindestLagerbestandProLagers { get; set; } // tArtikelMindestLagerbestandProLager.FK_tArtikelMindestLagerbestandProLager_tArtikel    

        /// <summary>
        /// Child Artikel_ArtikelStateNotifications where [tArtikel_PimStateBenachrichtigung].[kArtikel] point to this entity (FK_tArtikel_PimStateBenachrichtigung_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelStateNotification> Artikel_ArtikelStateNotifications { get; set; } // tArtikel_PimStateBenachrichtigung.FK_tArtikel_PimStateBenachrichtigung_tArtikel    

        /// <summary>
        /// Child Artikel_ArtikelTypes where [tArtikelType].[kArtikel] point to this entity (FK_tArtikelType_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelType> Artikel_ArtikelTypes { get; set; } // tArtikelType.FK_tArtikelType_tArtikel    

        /// <summary>
        /// Child Artikel_ArtikelMehrzweckGutschein where [kArtikel_x_tArtikelMehrzweckGutschein].[kArtikel] point to this entity (fki_kArtikel_x_tArtikelMehrzweckGutschein_kArtikel_tArtikel_Join).
        /// </summary>
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelMehrzweckGutschein Artikel_ArtikelMehrzweckGutschein { get; set; } // kArtikel_x_tArtikelMehrzweckGutschein.fki_kArtikel_x_tArtikelMehrzweckGutschein_kArtikel_tArtikel_Join (PK)

        /// <summary>
        /// Child Artikel_ArtikelTeilmengen where [kArtikel_x_tArtikelTeilmengen].[kArtikel_Parent] point to this entity (fki_kArtikel_x_tArtikelTeilmengen_kArtikel_Parent_tArtikel_Join).
        /// </summary>
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelTeilmengen Artikel_ArtikelTeilmengen { get; set; } // kArtikel_x_tArtikelTeilmengen.fki_kArtikel_x_tArtikelTeilmengen_kArtikel_Parent_tArtikel_Join (PK)

        /// <summary>
        /// Child ArtikelEpids where [tArtikelEPID].[kArtikel] point to this entity (FK_tArtikelEPID_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelEpid> ArtikelEpids { get; set; } // tArtikelEPID.FK_tArtikelEPID_tArtikel    

        /// <summary>
        /// Child Artikelkonfiggruppes where [tArtikelkonfiggruppe].[kArtikel] point to this entity (FK_tArtikelkonfiggruppe_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikelkonfiggruppe> Artikelkonfiggruppes { get; set; } // tartikelkonfiggruppe.FK_tArtikelkonfiggruppe_tArtikel    

        /// <summary>
        /// Child CategoryProducts where [tartikelkategorie].[kArtikel] point to this entity (FK_tartikelkategorie_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryProduct> CategoryProducts { get; set; } // tArtikelkategorie.FK_tArtikelkategorie_tArtikel    

        /// <summary>
        /// Child ExterneReservierungs where [tExterneReservierung].[kArtikel] point to this entity (FK_tExterneReservierung_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ExterneReservierung> ExterneReservierungs { get; set; } // tExterneReservierung.FK_tExterneReservierung_tArtikel    

        /// <summary>
        /// Child FulfillmentNetwork_ProductRefs where [tFulfillmentNetwork_ProductRef].[kArtikel] point to this entity (FK_tFulfillmentNetwork_ProductRef_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_ProductRef> FulfillmentNetwork_ProductRefs { get; set; } // tFulfillmentNetwork_ProductRef.FK_tFulfillmentNetwork_ProductRef_tArtikel    

        /// <summary>
        /// Child FulfillmentNetwork_StockRefs where [tFulfillmentNetwork_StockRef].[kArtikel] point to this entity (FK_tFulfillmentNetwork_StockRef_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_StockRef> FulfillmentNetwork_StockRefs { get; set; } // tFulfillmentNetwork_StockRef.FK_tFulfillmentNetwork_StockRef_tArtikel    

        /// <summary>
        /// Child Labels where [tArtikel_x_tLabel].[kArtikel] point to this entity (FK_tArtikel_x_tLabel_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Label> Labels { get; set; } // tArtikel_x_tLabel.FK_tArtikel_x_tLabel_tArtikel    

        /// <summary>
        /// Child pps_BillOfMaterialComponents where [tFertigungsstueckliste].[kArtikel_Bestandteil] point to this entity (FK_tFertigungsstueckliste_tartikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_BillOfMaterialComponent> pps_BillOfMaterialComponents { get; set; } // tFertigungsstueckliste.FK_tFertigungsstueckliste_tartikel    

        /// <summary>
        /// Child pps_ProdItem where [tProdItem].[kMaterialArtikel] point to this entity (FK_tProdItem_tArtikel).
        /// </summary>
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_ProdItem pps_ProdItem { get; set; } // tProdItem.FK_tProdItem_tArtikel (PK)

        /// <summary>
        /// Child Prices where [tPreis].[kArtikel] point to this entity (fki_tPreis_kArtikel_tArtikel_Join).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Price> Prices { get; set; } // tPreis.fki_tPreis_kArtikel_tArtikel_Join    

        /// <summary>
        /// Child ProductAttributs where [tAttributSprache].[kArtikel] point to this entity (FK_tAttributSprache_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttribut> ProductAttributs { get; set; } // tAttributSprache.FK_tAttributSprache_tArtikel    

        /// <summary>
        /// Child ProductPlattformImages where [tArtikelBilderPlattform].[kArtikel] point to this entity (FK_tArtikelBilderPlattform_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductPlattformImage> ProductPlattformImages { get; set; } // tArtikelBilderPlattform.FK_tArtikelBilderPlattform_tArtikel    

        /// <summary>
        ///    Child Rechnung_ExternerBelegPositions where [texternerbelegpos].[kArtikel] point to this entity (FK_texternerbelegpos_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegPosition> Rechnung_ExternerBelegPositions { get; set; } // texternerbelegpos.FK_texternerbelegpos_tArtikel    

        /// <summary>
        /// Child SCX_ArtikelVerkaufskanalFeldWerts where [texternerdatenartikel].[kArtikel] point to this entity (FK_texternerdatenartikel_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ArtikelVerkaufskanalFeldWert> SCX_ArtikelVerkaufskanalFeldWerts { get; set; } // texternerdatenartikel.FK_texternerdatenartikel_tArtikel    

        /// <summary>
        /// Child SCX_VerkaufskanalArtikelDatas where [kext_Mehrshop_Artikel_Data].[kArtikel] point to this entity (fki_kext_Mehrshop_Artikel__kArtikel_tArtikel_fkey).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_VerkaufskanalArtikelData> SCX_VerkaufskanalArtikelDatas { get; set; } // kext_Mehrshop_Artikel_Data.fki_kext_Mehrshop_Artikel__kArtikel_tArtikel_fkey    

        /// <summary>
        /// Child ShopUeberverkaeufeMoegliches where [tArtikelShopUeberverkaeufeMoeglich].[kArtikel] point to this entity (FK_tArtikelShopUeberverkaeufeMoeglich_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShopUeberverkaeufeMoeglich> ShopUeberverkaeufeMoegliches { get; set; } // tArtikelShopUeberverkaeufeMoeglich.FK_tArtikelShopUeberverkaeufeMoeglich_tArtikel    

        /// <summary>
        /// Child PlattformUeberverkaeufeMoegliches where [tArtikelV3UeberverkaeuflichID].[kArtikel] point to this entity (FK_tArtikelV3UeberverkaeuflichID_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.PlattformUeberverkaeufeMoeglich> PlattformUeberverkaeufeMoegliches { get; set; } // tArtikelV3UeberverkaeuflichID.FK_tArtikelV3UeberverkaeuflichID_tArtikel    

        /// <summary>
        /// Child SupplierProducts where [tLiefervorschlag].[kArtikel] point to this entity (FK_tLiefervorschlag_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.SupplierProduct> SupplierProducts { get; set; } // tLiefervorschlag.FK_tLiefervorschlag_tArtikel    

        /// <summary>
        /// Child Ticketsystem_NachrichtArtikels where [tTicketsystem_NachrichtArtikel].[kArtikel] point to this entity (FK_tTicketsystem_NachrichtArtikel_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_NachrichtArtikel> Ticketsystem_NachrichtArtikels { get; set; } // tTicketsystem_NachrichtArtikel.FK_tTicketsystem_NachrichtArtikel_tArtikel    

        /// <summary>
        /// Child Vouchers where [tUploadSeriennummern].[kArtikel] point to this entity (FK_tUploadSeriennummern_Artikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.Voucher> Vouchers { get; set; } // tUploadSeriennummern.FK_tUploadSeriennummern_Artikel    

        /// <summary>
        /// Child WMS_SerialNumbers where [tWMS_SerialNumber].[ArticleId] point to this entity (FK_tWMS_SerialNumber_tArtikel).
        /// </summary>
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SerialNumber> WMS_SerialNumbers { get; set; } // tWMS_SerialNumber.FK_tWMS_SerialNumber_tArtikel    

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
    	Torlenex.JTLWawi.Modell.Warehouse.IWarehouseStock Torlenex.JTLWawi.Modell.IArtikel.WarehouseStock => WarehouseStock;

        [NotMapped]
        [DelegateDecompiler.Computed]
        [AutoMapper.IgnoreMapAttribute]
		IEnumerable<Torlenex.JTLWawi.Modell.IKategorie> Torlenex.JTLWawi.Modell.IArtikel.Kategorien => CategoryProducts.Select(x => x.Category);

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
    	public IEnumerable<Torlenex.JTLWawi.Modell.IArtikelAttribute> FunktionsAttribute => Attributes.Where(x => !x.Attribute.IstMehrsprachig).MaterializeTo(x => new OldFunctionAttribut(x));

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
    	public IEnumerable<Torlenex.JTLWawi.Modell.IAttribut> Attribute => Attributes.Where(x => x.Attribute.IstMehrsprachig && !x.Attribute.IstFreifeld).MaterializeTo(x => new OldAttribut(x));

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		IEnumerable<Torlenex.JTLWawi.Modell.Warehouse.IWarenLagerPlatzArtikel> Torlenex.JTLWawi.Modell.IArtikel.WarenLagerPlatzBestand => _wrapperWarenLagerPlatzBestand ?? (_wrapperWarenLagerPlatzBestand = new CastCollection<Torlenex.JTLWawi.Modell.Warehouse.IWarenLagerPlatzArtikel, Torlenex.JTLWawi.JtlWawi1_0.Entities.StoragePlaceArticle>(WarenLagerPlatzBestand));

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
        public IEnumerable<KeyValuePair<Torlenex.JTLWawi.Modell.IArtikel, decimal>> Components
        {
            get
            {
	            if (!StuecklisteId.HasValue)
		            return Enumerable.Empty<KeyValuePair<Torlenex.JTLWawi.Modell.IArtikel, decimal>>();
	            var db = Helper.GetDbContext<Torlenex.JTLWawi.JtlWawi1_0.Storage.JtlWawiDbContext>(this);
	            var query = from t in db.Set<Torlenex.JTLWawi.JtlWawi1_0.Entities.Stueckliste>()
		            join a in db.Set<Torlenex.JTLWawi.JtlWawi1_0.Entities.Product>() on t.ArtikelId equals a.ArtikelId
		            where t.StuecklisteId == (StuecklisteId ?? 0)
		            select new {Article = a, BomQuantity = t.Anzahl};
	            return query.ToArray().Select(x => new KeyValuePair<Torlenex.JTLWawi.Modell.IArtikel, decimal>(x.Article, x.BomQuantity));
			}
		}

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		public string Artikelname {
			get => Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.Name;
			set
			{
				var description = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
				if (description != null)
				{
					description.Name = value;
				}
			}
		}

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		public string Beschreibung {
			get => Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.Beschreibung;
			set
			{
				var description = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
				if (description != null)
				{
					description.Beschreibung = value;
				}
			}
		}

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
        public string Einheit
        {
			get => VerkaufsEinheit?.GetDefaultLanguage()?.Name;
            set
            {
            }
        }

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
        public string HerstellerName
        {
			get => Hersteller?.Name;
            set
            {
            }
        }

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		public string Kurzbeschreibung
		{
			get => Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.KurzBeschreibung;
			set
			{
				var description = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
				if (description != null)
				{
					description.KurzBeschreibung = value;
				}
			}
		}

        [NotMapped]
		string Torlenex.JTLWawi.Modell.IArtikel.FIBUErloeskonto
		{
			get => string.Empty;
			set
			{
			}
		}

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
        public string Lieferstatus
        {
            get => Helper.ExecuteService<ProductService, string>(this, x => x.DeliveryStates.ToArray().SingleOrDefault(y => y.LieferStatusId == LieferStatusId && y.SprachId == x.GetDefaultLanguage())?.Name);
            set
            {
                LieferStatusId = Helper.ExecuteService<ProductService, int?>(this, x => x.DeliveryStates.ToArray().FirstOrDefault(y => y.Name == value && y.SprachId == x.GetDefaultLanguage())?.LieferStatusId);
            }
        }

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		public string SEO
		{
			get => Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.UrlPfad;
			set
			{
				var description = Sprachen.FirstOrDefault(x => x.Sprache.Standard);
				if (description != null)
				{
					description.UrlPfad = value;
				}
			}
		}

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		IEnumerable<Torlenex.JTLWawi.Modell.IArtikelText> Torlenex.JTLWawi.Modell.IArtikel.DruckTexte => new Torlenex.JTLWawi.Modell.IArtikelText[0];

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		IEnumerable<Torlenex.JTLWawi.Modell.IArtikelSprache> Torlenex.JTLWawi.Modell.IArtikel.LocalizedTexte => _wrapperSprachen ?? (_wrapperSprachen = new CastCollection<Torlenex.JTLWawi.Modell.IArtikelSprache, Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductDescription>(this.Sprachen));

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		IEnumerable<Torlenex.JTLWawi.Modell.IArtikelSprache> Torlenex.JTLWawi.Features.IMultiLanguage<Torlenex.JTLWawi.Modell.IArtikelSprache>.Sprachen => _wrapperSprachen ?? (_wrapperSprachen = new CastCollection<Torlenex.JTLWawi.Modell.IArtikelSprache, Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductDescription>(this.Sprachen));

        [NotMapped]
        [DelegateDecompiler.Computed]
        [AutoMapper.IgnoreMapAttribute]
		[System.Obsolete]
		public decimal VKBrutto {
			get => System.Decimal.Zero;
			set
			{
			}
		}

        [NotMapped]
        [DelegateDecompiler.Computed]
        [AutoMapper.IgnoreMapAttribute]
		[System.Obsolete]
		public bool LagerKleinerNull {
			get => OverSalesAllowed;
			set => OverSalesAllowed = value;
		}

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		IEnumerable<Torlenex.JTLWawi.Modell.IArtikelAbnahme> Torlenex.JTLWawi.Modell.V100000.IArtikel100000.Abnahme => _wrapperAbnahme ?? (_wrapperAbnahme = new CastCollection<Torlenex.JTLWawi.Modell.IArtikelAbnahme, Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelAbnahme>(Abnahme));

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		Torlenex.JTLWawi.Modell.ILieferStatus Torlenex.JTLWawi.Modell.V100000.IArtikel100000.LieferStatus
		{
			get => null;
		}

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		Torlenex.JTLWawi.Modell.IMassEinheit Torlenex.JTLWawi.Modell.V100000.IArtikel100000.MassEinheit => MassEinheit;

        public Product()
        {
            Preisliste = false;
            Aktiv = false;
            TopArtikel = false;
            Inet = false;
            Neu = false;
            LagerArtikel = false;
            Teilbar = false;
            LagerAktiv = false;
            OverSalesAllowed = false;
            Delete = false;
            SteuerklasseId = 0;
            ISBN = "";
            UNNummer = "";
            Gefahrnr = "";
            ASIN = "";
            IstVater = false;
            HasMhd = false;
            IsChargenArtikel = false;
            NichtBestellbar = false;
            ProzentualePreisStaffelAktiv = false;
            SeriennummernVerfolgung = false;
            LiefertageWennAusverkauft = 0;
            AutomatischeLiefertageberechnung = true;
            EbayAbgleich = 0;
            SonderTyp = 0;
            NichtRabattfaehig = 0;
            IstTeilmengenArtikel = 0;
            Seriennummernstatus = 0;
            Artikel_ArtikelAsins = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelAsin>();
            ProductAttributs = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttribut>();
            ProductPlattformImages = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductPlattformImage>();
            Artikel_ArtikelDimensions = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelDimension>();
            ArtikelEpids = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelEpid>();
            Artikelkonfiggruppes = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikelkonfiggruppe>();
            Artikel_Artikelkostens = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_Artikelkosten>();
            Artikel_ArtikelMindestLagerbestandProLagers = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelMindestLagerbestandProLager>();
            Artikel_ArtikelStateNotifications = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelStateNotification>();
            Artikel_ArtikelTypes = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_ArtikelType>();
            SCX_ArtikelVerkaufskanalFeldWerts = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_ArtikelVerkaufskanalFeldWert>();
            pps_BillOfMaterialComponents = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.pps_BillOfMaterialComponent>();
            Rechnung_ExternerBelegPositions = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_ExternerBelegPosition>();
            ExterneReservierungs = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ExterneReservierung>();
            CategoryProducts = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryProduct>();
            SupplierProducts = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SupplierProduct>();
            Ticketsystem_NachrichtArtikels = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_NachrichtArtikel>();
            PlattformUeberverkaeufeMoegliches = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.PlattformUeberverkaeufeMoeglich>();
            Prices = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Price>();
            FulfillmentNetwork_ProductRefs = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_ProductRef>();
            WMS_SerialNumbers = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_SerialNumber>();
            ShopUeberverkaeufeMoegliches = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShopUeberverkaeufeMoeglich>();
            FulfillmentNetwork_StockRefs = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_StockRef>();
            SCX_VerkaufskanalArtikelDatas = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_VerkaufskanalArtikelData>();
            Vouchers = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Voucher>();
            Labels = new HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Label>();
            InitializePartial();
        }

        private void InitializePartial() {
            Aktiv = true;
        }

        [AutoMapper.IgnoreMap()]
        public virtual Unit VpeEinheit { get; set; }

        [AutoMapper.IgnoreMap()]
        public virtual Unit VerkaufsEinheit { get; set; }

        [AutoMapper.IgnoreMap()]
        public virtual User BenutzerLetzteAenderung { get; set; }

        [AutoMapper.IgnoreMapAttribute]
        [NotMapped]
		public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttribut> Attributes
		{
			get => this._attributes ?? (this._attributes = new System.Collections.Generic.HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttribut>());
		}

        [AutoMapper.IgnoreMap()]
        public virtual TaxClass Steuerklasse { get; set; }

        [NotMapped()]
        [AutoMapper.IgnoreMap()]
        public virtual ShipmentClass Versandklasse { get; set; }

        [AutoMapper.IgnoreMap()]
        public virtual CommodityGroup CommodityGroup { get; set; }

        [AutoMapper.IgnoreMap()]
        public virtual Manufactor Hersteller { get; set; }

        [AutoMapper.IgnoreMap()]
        public virtual WarehouseStock WarehouseStock { get; set; }

		[AutoMapper.IgnoreMap()]
        public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelAbnahme> Abnahme
        {
            get => this._abnahme ?? (this._abnahme = new System.Collections.Generic.HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelAbnahme>());
        }

        [AutoMapper.IgnoreMap()]
        public virtual MeasureUnit MassEinheit { get; set; }

        public bool ExistFunktionsAttribute(string name) {
            return TryGetAttributeValue(name, out string _, Torlenex.JTLWawi.Features.NAttributeArt.Funktionsattribut);
        }

        public decimal? GetCustomerGroupPrice(int customerGroupId, decimal quantity = 0M, int? shopId = null) {
	        var coreDataContext = Helper.GetDbContext<Torlenex.JTLWawi.JtlWawi1_0.Storage.JtlWawiDbContext>(this);
	        if (coreDataContext == null)
	        {
		        throw new InvalidOperationException("Funktion nicht unterstützt aktuell");
	        }
	        var priceQueryable = coreDataContext.Prices.Where(x => x.ArtikelId == this.ArtikelId && x.KundenGruppeId == customerGroupId);
	        if (shopId != null) priceQueryable = priceQueryable.Where(x => x.ShopId == shopId.Value);
            var price = priceQueryable.FirstOrDefault();
            if (price == null) return null;
            return coreDataContext.PriceDetails.Where(x => x.PreisId == price.PreisId && x.AnzahlAb <= quantity).OrderByDescending(x => x.AnzahlAb).Select(x => (decimal?)x.NettoPreis).FirstOrDefault();
        }

        public string GetFunktionsAttribute(string name) {
            return TryGetAttributeValue(name, out string value, Torlenex.JTLWawi.Features.NAttributeArt.Funktionsattribut) ? value : null;
        }

        public T? GetFunktionsAttribute<T>(string name, IFormatProvider provider = null) where T : struct, IConvertible {
            return TryGetAttributeValue(name, out T value, Torlenex.JTLWawi.Features.NAttributeArt.Funktionsattribut, provider: provider) ? value : new T?();
        }

        public Torlenex.JTLWawi.Modell.Warehouse.IWarehouseStock RefreshStock() {
            return Helper.GetDbContext<Torlenex.JTLWawi.JtlWawi1_0.Storage.JtlWawiDbContext>(this)?.WarehouseStocks.SingleOrDefault(x => x.ArticleId == ArtikelId) ??
                   WarehouseStock;
        }

        public decimal? GetCustomerPrice(int customerId, decimal quantity = 0M, int? shopId = null) {
	        var coreDataContext = Helper.GetDbContext<Torlenex.JTLWawi.JtlWawi1_0.Storage.JtlWawiDbContext>(this);
	        if (coreDataContext == null)
	        {
		        throw new InvalidOperationException("Funktion nicht unterstützt aktuell");
	        }
	        var priceQueryable = coreDataContext.Prices.Where(x => x.ArtikelId == this.ArtikelId && x.KundeId == customerId);
	        if (shopId != null) priceQueryable = priceQueryable.Where(x => x.ShopId == shopId.Value);
	        var price = priceQueryable.FirstOrDefault();
	        if (price == null) return null;
	        return coreDataContext.PriceDetails.Where(x => x.PreisId == price.PreisId && x.AnzahlAb <= quantity).OrderByDescending(x => x.AnzahlAb).Select(x => (decimal?)x.NettoPreis).FirstOrDefault();
        }


        public Torlenex.JTLWawi.Modell.IArtikelSprache GetDefaultLanguage() {
            return Sprachen.FirstOrDefault(x => x.Sprache.Standard);
        }

        public T GetAttributeValue<T>(string attributeName, Torlenex.JTLWawi.Features.NAttributeArt attributeArt = Torlenex.JTLWawi.Features.NAttributeArt.Alle, int langId = 0, int shopId = 0, System.IFormatProvider provider = null) where T : System.IConvertible {
            if (!TryGetAttributeValue(attributeName, out T item, attributeArt, langId, shopId, provider))
                throw new System.InvalidOperationException();
            return item;
        }

        public bool TryGetAttributeValue<T>(string attributeName, out T item, Torlenex.JTLWawi.Features.NAttributeArt attributeArt = Torlenex.JTLWawi.Features.NAttributeArt.Alle, int langId = 0, int shopId = 0, IFormatProvider provider = null) where T : IConvertible {
            using (var svc = new ProductService(Helper.GetDbContext<Torlenex.JTLWawi.JtlWawi1_0.Storage.JtlWawiDbContext>(this)))
            {
	            return svc.TryGetAttributeValue(ArtikelId, attributeName, out item, attributeArt, langId, shopId, provider);
            }
        }

        public void SetAttributeValue<T>(string attributeName, T value, int langId = 0, int shopId = 0) where T : System.IConvertible {
            Helper.ExecuteService<ProductService>(this, x => x.SetAttributeValue(ArtikelId, attributeName, value, langId, shopId));
        }

        public bool TrySetAttributeValue<T>(string attributeName, T value, int langId = 0, int shopId = 0) where T : IConvertible {
            return Helper.ExecuteService<ProductService, bool>(this, x => x.TrySetAttributeValue(ArtikelId, attributeName, value, langId, shopId));
        }

        public void RemoveAttributeValue(string attributeName, int langId = 0, int shopId = 0) {
            Helper.ExecuteService<ProductService>(this, x => x.RemoveAttributeValue(this.ArtikelId, attributeName, langId, shopId));
        }

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		Torlenex.JTLWawi.Modell.ProductManagement.IState Torlenex.JTLWawi.Modell.V101000.ProductManagement.IArticle101000.State
		{
			get => this.State;
			set => this.State = (State)value;
		}

        [AutoMapper.IgnoreMap()]
        public virtual State State { get; set; }
        public virtual System.Collections.Generic.ICollection<ProductLabel> ProductLabels { get; set; } // tArtikelLabel (used by ProductLabelConfiguration)

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		IEnumerable<Torlenex.JTLWawi.Modell.ProductManagement.IArticleState> Torlenex.JTLWawi.Modell.V101000.ProductManagement.IArticle101000.SubStateProducts => _wrapperSubStateProducts ?? (_wrapperSubStateProducts = new CastCollection<Torlenex.JTLWawi.Modell.ProductManagement.IArticleState, Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState>(SubStateProducts));

        [AutoMapper.IgnoreMap()]
		public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState> SubStateProducts
		{
			get => this._subStateProducts ?? (this._subStateProducts = new System.Collections.Generic.HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState>());
		}

        [NotMapped]
        [AutoMapper.IgnoreMapAttribute]
		IEnumerable<Torlenex.JTLWawi.Modell.ProductManagement.IArticleState> Torlenex.JTLWawi.Modell.V101000.ProductManagement.IArticle101000.ParentStateProducts => _wrapperParentStateProducts ?? (_wrapperParentStateProducts = new CastCollection<Torlenex.JTLWawi.Modell.ProductManagement.IArticleState, Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState>(ParentStateProducts));

        [AutoMapper.IgnoreMap()]
		public virtual System.Collections.Generic.ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState> ParentStateProducts
		{
			get => this._parentStateProducts ?? (this._parentStateProducts = new System.Collections.Generic.HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState>());
		}

        [DelegateDecompiler.Computed]
        [NotMapped()]
        public byte? VersandklasseId {
            get => (byte?)VersandklasseIdV2;
            set => VersandklasseIdV2 = value.HasValue ? (int?)value.Value : default;
        }

        [NotMapped]
        string Torlenex.JTLWawi.Modell.V102000.ProductManager.IArtikel102000.Jfpid {
            get => Jfsku; 
            set => Jfsku = value;
        }

        [NotMapped]
        int? Torlenex.JTLWawi.Modell.V102000.ProductManager.IArtikel102000.PaketlaufzeitMin
        {
            get => null;
            set
            {
            }
        }

        [NotMapped]
        int? Torlenex.JTLWawi.Modell.V102000.ProductManager.IArtikel102000.PaketlaufzeitMax
        {
            get => null;
            set
            {
            }
        }

        private ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductAttribut> _attributes;
		private ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductDescription> _sprachen;
		private ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.StoragePlaceArticle> _warenLagerPlatzBestand;
		private ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelAbnahme> _abnahme;

		ICollection<Torlenex.JTLWawi.Modell.IArtikelAbnahme> _wrapperAbnahme;
		ICollection<Torlenex.JTLWawi.Modell.ProductManagement.IProductAttribute> _wrapperAttributes;
		ICollection<Torlenex.JTLWawi.Modell.IArtikelSprache> _wrapperSprachen;
		ICollection<Torlenex.JTLWawi.Modell.Warehouse.IWarenLagerPlatzArtikel> _wrapperWarenLagerPlatzBestand;

		private ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState> _parentStateProducts;
        private ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductState> _subStateProducts;
        private ICollection<Torlenex.JTLWawi.Modell.ProductManagement.IArticleState> _wrapperParentStateProducts;
        private ICollection<Torlenex.JTLWawi.Modell.ProductManagement.IArticleState> _wrapperSubStateProducts;

        [AutoMapper.IgnoreMap]
		public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.StoragePlaceArticle> WarenLagerPlatzBestand
		{
			get => this._warenLagerPlatzBestand ?? (this._warenLagerPlatzBestand = new System.Collections.Generic.HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.StoragePlaceArticle>());
		}

        [AutoMapper.IgnoreMap]
        public virtual ICollection<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductDescription> Sprachen
        {
            get => this._sprachen ?? (this._sprachen = new System.Collections.Generic.HashSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductDescription>());
        }
    }
}
