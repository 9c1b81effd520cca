using System;
using System.Linq;
using Torlenex.Utils;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.OrderManagement;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
using DelegateDecompiler;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100110;
using System.ComponentModel.DataAnnotations;

#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Bestellung/Angebot
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Order : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, JTLWawi.Modell.V100000.IBestellung100000, JTLWawi.Modell.IBestellung, JTLWawi.Features.ILanguageEntity, JTLWawi.Modell.V100010.IBestellung100010, JTLWawi.Modell.V100090.IBestellung100090, JTLWawi.Modell.V100110.IBestellung100110, JTLWawi.Modell.V101000.OrderManagement.IBestellung101000
    {
        /// <summary>
        /// primary key
        /// </summary>
        public int BestellungsId { get; set; }

        public int? RechnungsId { get; set; }

        public int BenutzerId { get; set; }

        public int? AdressId { get; set; }

        public int TextId { get; set; }

        public int KundeId { get; set; }

        public string BestellNummer { get; set; }

        public string DbType { get; set; }
        public string Anmerkung { get; set; }

        public DateTime? Erstellt { get; set; }

        public int? ZahlungsZiel { get; set; }

        public int? VersandArtId { get; set; }

        public decimal VersandBruttoPreis { get; set; }

        public decimal Rabatt { get; set; }

        public int? InetBestellungId { get; set; }

        public string VersandInfo { get; set; }

        public DateTime? Versandt { get; set; }

        public string IdentCode { get; set; }

        public string Beschreibung { get; set; }

        public bool Inet { get; set; }

        public DateTime? Lieferdatum { get; set; }

        public int? OrderCommentId { get; set; }

        public string Erloeskonto { get; set; }

        public string Waehrung { get; set; }

        public decimal Faktor { get; set; }

        public int? ShopId { get; set; }

        public int FirmaId { get; set; }

        public int? LogistikId { get; set; }

        public int PlatformId { get; set; }

        public int SprachId { get; set; }

        public decimal Gutschein { get; set; }

        public DateTime? Gedruckt { get; set; }

        public DateTime? MailVersandt { get; set; }

        public string ExternalOrderNumber { get; set; }

        public int? ZahlungsartId { get; set; }

        public int? LieferAdressId { get; set; }

        public int? RechnungsAdressId { get; set; }

        public bool IGL { get; set; }

        public NUStFrei? DbUStFrei { get; set; }

        public string Status { get; set; }

        public DateTime? VersandMail { get; set; }

        public DateTime? ZahlungsMail { get; set; }

        public string UserName { get; set; }

        public string Verwendungszweck { get; set; }

        public decimal Skonto { get; set; }

        public int? Color { get; set; }

        public bool Storniert { get; set; }

        public string ModulId { get; set; }

        public int? Zahlungstyp { get; set; }

        public int? HatUpload { get; set; }

        public decimal ZusatzGewicht { get; set; }

        public NCompleteDeliveredType KomplettAusgeliefert { get; set; }

        public DateTime? Bezahlt { get; set; }

        public int? SplitBestellungsId { get; set; }

        public string PuiZahlungsdaten { get; set; }

        public int? Prio { get; set; }

        public string ShipmentCountryIso { get; set; }

        public string UstId { get; set; }

        public bool Premium { get; set; }

        public string VersandlandWaehrung { get; set; }

        public decimal VersandlandWaehrungFaktor { get; set; }

       [JtlFkSwitchNullableToZeroAttribute]
        public int? RueckhalteGrundId { get; set; }

        public string OutboundId { get; set; }

        public int? FulfillmentLieferantId { get; set; }

        public string Kundenauftragsnummer { get; set; }

        // Reverse navigation

        /// <summary>
        /// Child Attributes where [Attribute].[BestellungsId] pointed to this entity. This reference is declared by default as a HashSet.
        /// </summary>
        private System.Collections.Generic.ICollection<OrderAttribute> _attribute;

        /// <summary>
        /// Child BestellPostens where [BestellPosten].[BestellungId] pointed to this entity. This reference is declared by default as a HashSet.
        /// </summary>
        private System.Collections.Generic.ICollection<OrderPosition> _bestellPosten;

        // Foreign keys

        /// <summary>
        /// Parent EfLanguage pointed by [BestellungTable].([SprachId]) (FK_t_EfLanguage_tBestellung_SprachId)
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        JTLWawi.Modell.ISpracheUsed JTLWawi.Features.ILanguageEntity.Sprache => Sprache;
        public virtual EfLanguage Sprache { get; set; }  // FK_t_EfLanguage_tBestellung_SprachId

        /// <summary>
        /// Parent User pointed by [BestellungTable].([BenutzerId]) (FK_t_Benutzer_tBestellung_BenutzerId)
        /// </summary>
        public virtual User User { get; set; } // FK_t_Benutzer_tBestellung_BenutzerId

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [DelegateDecompiler.Computed]
        int Torlenex.JTLWawi.Modell.IBestellung.UserId
        {
            get { return BenutzerId; }
            set { BenutzerId = value; }
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        Torlenex.JTLWawi.Modell.IBenutzer Torlenex.JTLWawi.Modell.IBestellung.User
        {
            get { return User; }
            set { User = (User)value; }
        }

         [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        Torlenex.JTLWawi.Modell.IFirma Torlenex.JTLWawi.Modell.IBestellung.Firma => Firma;

        /// <summary>
        /// Parent EfCompany pointed by [Order].([FirmaId]) (FK_tBestellung_tFirma_FirmaId)
        /// </summary>
        public virtual EfCompany Firma { get; set; }  // FK_tBestellung_tFirma_FirmaId

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IAdresse Torlenex.JTLWawi.Modell.IBestellung.Adresse => Adresse;

        /// <summary>
        /// Parent Address pointed by [Order].([AdressId]) (FK_t_Adresse_tBestellung_AdressId)
        /// </summary>
        public virtual Address Adresse { get; set; }  // FK_t_Adresse_tBestellung_AdressId

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        Torlenex.JTLWawi.Modell.NOrderDescriptionType Torlenex.JTLWawi.Modell.IBestellung.BeschreibungsArt
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Beschreibung))
                    return NOrderDescriptionType.Normal;
                switch (Beschreibung)
                {
                    case " ":
                        return NOrderDescriptionType.Normal;
                    case "N":
                        return NOrderDescriptionType.Normal;
                    case "K":
                        return NOrderDescriptionType.ConsultantOrder;
                    case "L":
                        return NOrderDescriptionType.EndConsumerOrder;
                    default:
                        return NOrderDescriptionType.Normal;
                }
            }
            set
            {
                switch (value)
                {
                    case NOrderDescriptionType.Normal:
                        Beschreibung = "N";
                        break;
                    case NOrderDescriptionType.ConsultantOrder:
                        Beschreibung = "K";
                        break;
                    case NOrderDescriptionType.EndConsumerOrder:
                        Beschreibung = "L";
                        break;
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        int? Torlenex.JTLWawi.Modell.IBestellung.BestellHinweisId
        {
            get { return OrderCommentId; }
            set { OrderCommentId = value; }
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.IBestellPos> Torlenex.JTLWawi.Modell.IBestellung.BestellPosten =>
            _wrapperBestellPosten ?? (_wrapperBestellPosten = new CastCollection<IBestellPos, OrderPosition>(BestellPosten));
        private System.Collections.Generic.ICollection<Torlenex.JTLWawi.Modell.IBestellPos> _wrapperBestellPosten;

        /// <summary>
        /// Child BestellPostens where [BestellPosten].[BestellungId] pointed to this entity. This reference is declared by default as a HashSet.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<OrderPosition> BestellPosten
        {
            get => _bestellPosten ?? (_bestellPosten = new System.Collections.Generic.HashSet<OrderPosition>());
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IKunde Torlenex.JTLWawi.Modell.IBestellung.Kunde => Kunde;

        /// <summary>
        /// Parent Customer pointed by [Order].([KundeId]) (FK_t_Kunde_tBestellung_KundeId)
        /// </summary>
        public virtual Customer Kunde { get; set; }  // FK_t_Kunde_tBestellung_KundeId

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        ILieferadresse Torlenex.JTLWawi.Modell.IBestellung.LieferAdress => LieferAdress;

        /// <summary>
        /// Parent DeliveryAddress pointed by [Order].([LieferAdressId]) (FK_t_tLieferadresse_tBestellung_LieferAdressId)
        /// </summary>
        public virtual DeliveryAddress LieferAdress { get; set; }  // FK_t_tLieferadresse_tBestellung_LieferAdressId

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IRechnung Torlenex.JTLWawi.Modell.IBestellung.Rechnung => Rechnung;

        /// <summary>
        /// Parent Invoice pointed by [Order].([RechnungsId]) (FK_t_Rechnung_tBestellung_RechnungId)
        /// </summary>
        public virtual Invoice Rechnung { get; set; }  // FK_t_Rechnung_tBestellung_RechnungId

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IRechnungsAdresse Torlenex.JTLWawi.Modell.IBestellung.RechnungsAdress => RechnungsAdress;

        /// <summary>
        /// Parent InvoiceAddress pointed by [Order].([RechnungsAdressId]) (FK_t_tRechnungsadresse_tBestellung_RechnungsAdressId)
        /// </summary>
        public virtual InvoiceAddress RechnungsAdress { get; set; }  // FK_t_tRechnungsadresse_tBestellung_RechnungsAdressId

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IBestellung Torlenex.JTLWawi.Modell.IBestellung.SplitBestellung => SplitBestellung;

        /// <summary>
        /// Parent Order pointed by [Order].([SplitBestellungsId])
        /// </summary>
        public virtual Order SplitBestellung { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [DelegateDecompiler.Computed]
        Torlenex.JTLWawi.Modell.NOrderType Torlenex.JTLWawi.Modell.IBestellung.Type
        {
            get => DbType == "B" ? NOrderType.Order : NOrderType.Offer;
            set
            {
                switch (value)
                {
                    case NOrderType.Offer:
                        DbType = "A";
                        break;
                    case NOrderType.Order:
                        DbType = "B";
                        break;
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        Torlenex.JTLWawi.Modell.NUStFrei Torlenex.JTLWawi.Modell.IBestellung.UStFrei
        {
            get => DbUStFrei.GetValueOrDefault();
            set => DbUStFrei = value;
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IShipmentType Torlenex.JTLWawi.Modell.IBestellung.ShipmentType => ShipmentType;

        /// <summary>
        /// Parent ShipmentMethod pointed by [Order].([VersandArtId]) (FK_tBestellung_tVersandArt_VersandArtId)
        /// </summary>
        public virtual ShipmentMethod ShipmentType { get; set; }  // FK_tBestellung_tVersandArt_VersandArtId

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        Torlenex.JTLWawi.Modell.IZahlungsArt Torlenex.JTLWawi.Modell.IBestellung.ZahlungsArt => ZahlungsArt;

        /// <summary>
        /// Parent PaymentMethod pointed by [Order].([ZahlungsartId]) (FK_tBestellung_tZahlungsart_ZahlungsArtId)
        /// </summary>
        public virtual PaymentMethod ZahlungsArt { get; set; }  // FK_tBestellung_tZahlungsart_ZahlungsArtId

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        System.Collections.Generic.IEnumerable<Torlenex.JTLWawi.Modell.IBestellAttribute> Torlenex.JTLWawi.Modell.IBestellung.Attribute =>
            _wrapperAttribute ?? (_wrapperAttribute = new CastCollection<IBestellAttribute, OrderAttribute>(Attribute));
        private System.Collections.Generic.ICollection<Torlenex.JTLWawi.Modell.IBestellAttribute> _wrapperAttribute;

        /// <summary>
        /// Child Attributes where [Attribute].[BestellungsId] pointed to this entity. This reference is declared by default as a HashSet.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<OrderAttribute> Attribute
        {
            get => _attribute ?? (_attribute = new System.Collections.Generic.HashSet<OrderAttribute>());
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        int Torlenex.JTLWawi.Modell.IBestellung.PlatformId
        {
            get => PlatformId;
            set => PlatformId = Convert.ToByte(value);
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        Torlenex.JTLWawi.Modell.IPlattform Torlenex.JTLWawi.Modell.IBestellung.Platform => null;

        /// <summary>
        /// Parent Shop pointed by [Order].([ShopId]) (FK_tBestellung_tShop_ShopId)
        /// </summary>
        public virtual EfShop Shop { get; set; }  // FK_tBestellung_tShop_ShopId

        bool Torlenex.JTLWawi.Modell.IBestellung.ExistAttribute(string key)
        {
            throw new NotSupportedException();
        }

        string Torlenex.JTLWawi.Modell.IBestellung.GetAttribute(string name)
        {
            throw new NotSupportedException();
        }

        public T? GetAttribute<T>(string name, IFormatProvider provider = null) where T : struct, IConvertible
        {
            throw new NotSupportedException();
        }

        bool Torlenex.JTLWawi.Modell.IBestellung.RemoveAttribute(string key)
        {
            throw new NotSupportedException();
        }

        void Torlenex.JTLWawi.Modell.IBestellung.SetAttribute(string key, string value)
        {
            throw new NotSupportedException();
        }

        public void SetAttribute<T>(string key, T? value, IFormatProvider provider = null) where T : struct, IConvertible
        {
            throw new NotSupportedException();
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [DelegateDecompiler.Computed]
        public bool Gesperrt
        {
            get => RueckhalteGrundId.GetValueOrDefault() != 0;
            set
            {
                if (value)
                    BlockingReason = Helper.GetDbContext<JtlWawiDbContext>(this).BlockingReasons.First();
                else
                    BlockingReason = null;
            }
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        JTLWawi.Modell.OrderManagement.IBlockingReason IBestellung101000.BlockingReason
        {
            get => BlockingReason;
            set => BlockingReason = (BlockingReason)value;
        }

        /// <summary>
        /// Parent BlockingReason pointed by [Order].([RueckhaltegrundId]) (FK_tBestellung_tRueckhaltegrund_RueckhaltegrundId)
        /// </summary>
        public virtual BlockingReason BlockingReason { get; set; }  // FK_tBestellung_tRueckhaltegrund_RueckhaltegrundId

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        Torlenex.JTLWawi.Modell.IOrderComment Torlenex.JTLWawi.Modell.IBestellung.OrderComment
        {
            get => null;
            set { }
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        byte? Torlenex.JTLWawi.Modell.IBestellung.Zahlungsziel
        {
            get => (byte?)ZahlungsZiel;
            set => ZahlungsZiel = value;
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        int? Torlenex.JTLWawi.Modell.IBestellung.ZahlungsArtId
        {
            get => ZahlungsartId;
            set => ZahlungsartId = value;
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        int? Torlenex.JTLWawi.Modell.IBestellung.ZahlungsTyp
        {
            get => Zahlungstyp;
            set => Zahlungstyp = value;
        }

        public string AmazonServiceLevel { get; set; }

        public bool? IstReadOnly { get; set; }

        public bool? IstExterneRechnung { get; set; }

        public string Kampagne { get; set; }

        public string KampagneParam { get; set; }

        public string KampagneName { get; set; }

        public string UserAgent { get; set; }

        public string Referrer { get; set; }

        public int? MaxLiefertage { get; set; }

        public int? AmazonUserId { get; set; }

        public Order()
        {
            InitializePartial();
        }

        private void InitializePartial()
        {
            Faktor = decimal.One;
            ShipmentCountryIso = "DE";
            VersandlandWaehrung = "";
            VersandlandWaehrungFaktor = decimal.One;
        }
    }
}
#pragma warning restore 1591
