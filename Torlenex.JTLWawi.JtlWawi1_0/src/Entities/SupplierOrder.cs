namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using AutoMapper.Internal;
    using System.CodeDom.Compiler;
    using Torlenex;
    using Torlenex.JTLWawi.Features;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.V100000;
    using Torlenex.JTLWawi.Modell.V102000;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    /// <summary>
    /// Stellt Meta-Informationen zu einer Bestellung beim Lieferanten dar.
    /// </summary>
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class SupplierOrder : EfBaseEntity, ILieferantenBestellung100000, ILanguageEntity
    {
        /// <summary>
        /// Primärschlüssel und Bezugspunkt von: FK_tLieferantenBestellungPosition_tLieferantenBestellung, FK_tLieferantenBestellungLock_tLieferantenBestellung
        /// </summary>
        public int LieferantenBestellungId { get; set; }

        /// <summary>
        /// Bezugspunkt von: FK_tLieferantenBestellung_tLieferant
        /// </summary>
        public int LieferantId { get; set; }

        /// <summary>
        /// Bezugspunkt von: FK_tLieferantenBestellung_tSprache
        /// </summary>
        public int SprachId { get; set; }
        public System.Nullable<int> LieferantenBestellungRaId { get; set; }
        public System.Nullable<int> LieferantenBestellungLaId { get; set; }

        /// <summary>
        /// Bezugspunkt von: FK_tLieferantenBestellung_tWaehrung
        /// </summary>
        public string WaehrungIso { get; set; }
        public string InternerKommentar { get; set; }
        public string DruckAnmerkung { get; set; }
        public System.Nullable<System.DateTime> Gedruckt { get; set; }
        public System.Nullable<System.DateTime> Gemailt { get; set; }
        public System.Nullable<System.DateTime> Gefaxt { get; set; }

        /// <summary>
        /// Legt den Status der Lieferantenbestellung fest. Dieser Wert wird entsprechend des Enum LieferantenBestellungStatus in der Datenbank gepflegt. Der Enum-Wert kann sich ändern.
        /// </summary>
        public System.Nullable<NSupplierOrderState> DbStatus { get; set; }
        public System.Nullable<System.DateTime> Erstellt { get; set; }
        public int FirmaId { get; set; }
        public System.Nullable<int> LagerId { get; set; }
        public System.Nullable<int> KundeId { get; set; }
        public System.Nullable<System.DateTime> Lieferdatum { get; set; }
        public string EigeneBestellnummer { get; set; }

        /// <summary>
        /// Bestellnummer beim Lieferanten
        /// </summary>
        public string BezugsAuftragsNummer { get; set; }
        public bool DropShipping { get; set; }

        /// <summary>
        /// Bezugspunkt von: FK_tLieferantenBestellung_tLieferantBestellung
        /// </summary>
        public System.Nullable<int> LieferantBestellungsLieferantId { get; set; }

        /// <summary>
        /// Bezugspunkt von: FK_tLieferantenBestellung_tBenutzer
        /// </summary>
        public System.Nullable<int> BenutzerId { get; set; }
        public decimal Faktor { get; set; }
        public System.Nullable<System.DateTime> Angemahnt { get; set; }
        public System.Nullable<System.DateTime> InBearbeitung { get; set; }
        public bool Deleted { get; set; }
        public bool ManuellAbgeschlossen { get; set; }
        public string Fremdbelegnummer { get; set; }

        /// <summary>
        /// Bezugspunkt von: FK_tLieferantenBestellung_tLieferschein
        /// </summary>
        public int LieferscheinId { get; set; }
        public bool Bestaetigt { get; set; }
        public System.Nullable<System.DateTime> Exportiert { get; set; }
        public System.Nullable<byte> AngelegtDurchWms { get; set; }
        public byte[] Rowversion { get; set; }

        // Use Schema In Navigations:False, Create Back References:True, Comment Style:OnelinerVerbose,
        // Entity Name Style:FullyQualifedDbName, Pluralize Property Name:True, Preserve Column Name In Constant:True,
        // Preserve Owner Name In Constant:True, Class Access Modifier:public, Class Inherites:EfBaseEntity,
        // Class Interface:System.ICloneable, Column Naming :Default, Entity Class Extensions:partial, Enable OnPropertyChanged:True,
        // Enable Virtual Keyword:True, Entity Constructor Style:Default, Enum Style:Default, Enum Sub Namespace:Enums,
        // DateTime To Date Converter :None, Prefix Foreign Key By EntityName :Auto, Prefix Constant Style :OnlyIfNecessary,
        // Leaf Folder Name :Entities, Namespace With Folder Structure:True, Namespace :Torlenex.JTLWawi.JtlWawi1_0.Entities,
        // Output File Name :Entities/SupplierOrder.cs, Property Namer :Present, Use Constructor Injection :False, Use Db Type definition :False,
        // Use Decimal Annotation :False, Use Nullable Types :True, Virtual Property Style :Default, Detect One To One Relationship :Auto, Detect Many To Many Relationship :Auto.
        // UseEnumType:True,

        #region Navigation Properties

        public virtual System.Collections.Generic.ICollection<FulfillmentNetwork_InboundRef> FulfillmentNetwork_InboundRefs { get; set; }
        public virtual System.Collections.Generic.ICollection<Lieferavi> Lieferavis { get; set; }

        #endregion
        public SupplierOrder()
        {
            this.LieferscheinId = 0;
            this.Bestaetigt = false;
            this.FulfillmentNetwork_InboundRefs = new System.Collections.Generic.HashSet<FulfillmentNetwork_InboundRef>();
            this.Lieferavis = new System.Collections.Generic.HashSet<Lieferavi>();
            InitializePartial();
        }
        private void InitializePartial()
        {
            Faktor = 1M;
        }

        /// <summary>
        /// Parent relationship: FK_tLieferantenBestellung_tSprache
        /// </summary>
        public virtual EfLanguage Sprache { get; set; }

        ISpracheUsed ILanguageEntity.Sprache => Sprache;

        [NotMapped]
        IBenutzer ILieferantenBestellung.Benutzer { get => Benutzer; set => Benutzer = (User)value; }

        /// <summary>
        /// Parent relationship: FK_tLieferantenBestellung_tBenutzer
        /// </summary>
        public virtual User Benutzer { get; set; }

        [DelegateDecompiler.Computed]
        [NotMapped]
        int? ILieferantenBestellung.UserId { get => BenutzerId; set => BenutzerId = value; }

        [NotMapped]
        IBenutzer ILieferantenBestellung.User { get => Benutzer; set => Benutzer = (User)value; }

        [NotMapped]
        IFirma ILieferantenBestellung.Firma => Firma;
        /// <summary>
        /// Parent relationship: FK_tLieferantenBestellung_tFirma
        /// </summary>
        public virtual EfCompany Firma { get; set; }

        [NotMapped]
        IKunde ILieferantenBestellung.Kunde => Kunde;
        /// <summary>
        /// Parent relationship: FK_tLieferantenBestellung_tKunde
        /// </summary>
        public virtual Customer Kunde { get; set; }

        [NotMapped]
        ILieferant ILieferantenBestellung.Lieferant => Lieferant;
        /// <summary>
        /// Parent relationship: FK_tLieferantenBestellung_tLieferant
        /// </summary>
        public virtual Supplier Lieferant { get; set; }

        [NotMapped]
        ILieferschein ILieferantenBestellung.Lieferschein => Lieferschein;
        /// <summary>
        /// Parent relationship: FK_tLieferantenBestellung_tLieferschein
        /// </summary>
        public virtual DeliverySlip Lieferschein { get; set; }

        [NotMapped]
        IEnumerable<ILieferantenBestellungsPos> ILieferantenBestellung.Posten => _wrapperPosten ?? (_wrapperPosten = new CastCollection<ILieferantenBestellungsPos, SupplierOrderPosition>(Posten));

        ICollection<ILieferantenBestellungsPos> _wrapperPosten;
        ICollection<SupplierOrderPosition> _posten;
        public virtual ICollection<SupplierOrderPosition> Posten
        {
            get { return _posten ?? (_posten = new System.Collections.Generic.HashSet<SupplierOrderPosition>()); }
        }

        [NotMapped]
        NSupplierOrderState ILieferantenBestellung.Status { get => DbStatus.GetValueOrDefault(); set => DbStatus = value; }

        [NotMapped]
        ILieferantenBestellungLieferAnschrift ILieferantenBestellung.LieferAnschrift => LieferAnschrift;
        /// <summary>
        /// Parent relationship: FK_tLieferantenBestellungAdresse_tLieferantenBestellung
        /// </summary>
        public virtual SupplierOrderDeliveryAddress LieferAnschrift { get; set; }

        [NotMapped]
        ILieferantenBestellungRechnungsAnschrift ILieferantenBestellung.RechnungsAnschrift => RechnungsAnschrift;
        /// <summary>
        /// Parent relationship: FK_tLieferantenRechAdresse_tLieferantenBestellung
        /// </summary>
        public virtual SupplierOrderInvoiceAddress RechnungsAnschrift { get; set; }

        [NotMapped]
        ILieferantenBestellungsLieferant ILieferantenBestellung.LieferantenAdresse => LieferantenAdresse;
        /// <summary>
        /// Parent relationship: FK_LieferantenAdresse_tLieferantenBestellung
        /// </summary>
        public virtual SupplierOrderSupplier LieferantenAdresse { get; set; }
    }
}
