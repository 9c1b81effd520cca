using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using Torlenex.JTLWawi.Amazon;
using Torlenex.JTLWawi.Const;
using Torlenex.JTLWawi.Ebay;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.EFExtensions;
using Torlenex.JTLWawi.JtlWawi1_0.Helpers;
using Torlenex.JTLWawi.JtlWawi1_0.Repo.Order;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Mocks;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class Order : Ef.EfBaseEntity, IBestellung101000, Features.ILanguageEntity
    { 
    
        [NotMapped]
        ISpracheUsed Features.ILanguageEntity.Sprache => this.Sprache;
        public virtual EfLanguage Sprache { get; set; }
        public virtual User User { get; set; }

        [NotMapped]
        [DelegateDecompiler.Computed]
        int IBestellung.UserId { get => BenutzerId; set { BenutzerId = value; } }


        [NotMapped]
        Modell.IBenutzer IBestellung.User { get => User; set => User = (User)value; }


        
        private ICollection<IBestellAttribute> _wrapperAttribute;
        private ICollection<IBestellPos> _wrapperBestellPosten;

        [NotMapped]
        [DelegateDecompiler.Computed]
        public bool Gesperrt { get => this.RueckhalteGrundId.GetValueOrDefault() != 0;
            set {

                if (value)
                {
                    BlockingReason = Helper.GetDbContext<JtlWawiDbContext>(this).BlockingReasons.First();
                }
                else
                {
                    BlockingReason = null;
                }
            }
        }

        [NotMapped]
        Modell.OrderManagement.IBlockingReason IBestellung101000.BlockingReason { get => BlockingReason; set => BlockingReason = (BlockingReason)value; }

        public virtual BlockingReason BlockingReason { get; set; }

        public virtual EfCompany Firma { get; set; }
        public virtual EfShop Shop { get; set; }
        public virtual Address Adresse { get; set; }

        [NotMapped]
        NOrderDescriptionType IBestellung.BeschreibungsArt
        { get { 
                if (string.IsNullOrWhiteSpace(this.Beschreibung))
                {
                    return NOrderDescriptionType.NEW;
                }
                switch (this.Beschreibung)
                {
                    case "K": return NOrderDescriptionType.CUSTOMER;
                    case "L": return NOrderDescriptionType.SUPPLIER;
                    default: return NOrderDescriptionType.NEW;
                }
            }
            set { 
                switch (value)
                {
                    case NOrderDescriptionType.NEW: this.Beschreibung = "N"; break;
                    case NOrderDescriptionType.CUSTOMER: this.Beschreibung = "K"; break;
                    case NOrderDescriptionType.SUPPLIER: this.Beschreibung = "L"; break;
                }
            }        
        } 

        [NotMapped]
        Modell.IKunde IBestellung.Kunde => Kunde;
        [NotMapped]
        Modell.ILieferadresse IBestellung.LieferAdress => LieferAdress;
        [NotMapped]
        Modell.IRechnung IBestellung.Rechnung => Rechnung;
        [NotMapped]
        Modell.IRechnungsAdresse IBestellung.RechnungsAdress => RechnungsAdress;
        [NotMapped]
        Modell.IFirma IBestellung.Firma => Firma;
        [NotMapped]
        Modell.IAdresse IBestellung.Adresse => this.Adresse;


        [NotMapped]
        Nullable<int> IBestellung.BestellHinweisId { get => this.OrderCommentId; set => this.OrderCommentId = value; }

        [NotMapped]
        IEnumerable<IBestellPos> IBestellung.BestellPosten
        {
            get {
                return this._wrapperBestellPosten ?? (this._wrapperBestellPosten = new CastCollection<IBestellPos, OrderPosition>(this.BestellPosten));
            }
        }

        public virtual ICollection<OrderPosition> BestellPosten
        {
            get { return this._bestellPosten ?? (this._bestellPosten = new System.Collections.Generic.HashSet<OrderPosition>()); }
        }

        public virtual Customer Kunde { get; set; }
        public virtual DeliveryAddress LieferAdress { get; set; }
        public virtual InvoiceAddress RechnungsAdress { get; set; }
        public virtual Invoice Rechnung { get; set; }
        

        [NotMapped]
        [DelegateDecompiler.Computed]
        NOrderType IBestellung.Type
        {
            get { return this.DbType == "B" ? NOrderType.ORDER : NOrderType.OFFER; }
            set { 
                switch (value)
                {                    
                    case NOrderType.OFFER: this.DbType = "A" ; break;  
                    case NOrderType.ORDER: this.DbType = "B"; break;
                }
            }
        }

        [NotMapped]
        Modell.IOrderComment Modell.IBestellung.OrderComment { get => OrderComment; set => OrderComment = (OrderComment)value; }


        [NotMapped]
        Modell.IShipmentType IBestellung.ShipmentType => this.ShipmentType;


        public virtual OrderComment OrderComment { get; set; }


        [NotMapped]
        Modell.IBestellung IBestellung.SplitBestellung => this.SplitBestellung;

        public virtual Order SplitBestellung { get; set; }


        public virtual ShipmentMethod ShipmentType { get; set; }



        [NotMapped]
        NUStFrei IBestellung.UStFrei
        {
            get {
                return this.DbUStFrei.GetValueOrDefault();
            }
            set {
                this.DbUStFrei = value;
            }
        }
        
        [NotMapped]
        Modell.IZahlungsArt IBestellung.ZahlungsArt { get => ZahlungsArt; }
        public virtual PaymentMethod ZahlungsArt { get; set; }


        [NotMapped]
        IEnumerable<IBestellAttribute> IBestellung.Attribute
        {
            get { return this._wrapperAttribute ?? (this._wrapperAttribute = new CastCollection<IBestellAttribute, OrderAttribute>(this.Attribute));  }
        }
        public virtual ICollection<OrderAttribute> Attribute
        {
            get { return this._attribute ?? (this._attribute = new System.Collections.Generic.HashSet<OrderAttribute>()); }
        }

        [NotMapped]
        int IBestellung.PlatformId
        {
            get { 
                return this.PlatformId;
            }
            set { 
                this.PlatformId = Convert.ToByte(value); 
            }
        }

        [NotMapped]
        Modell.IPlattform IBestellung.Platform { get => null; }


        private ICollection<OrderAttribute> _attribute;

        private ICollection<OrderPosition> _bestellPosten;

        public int BestellungsId { get; set; }
        public System.Nullable<int> RechnungsId { get; set; }

        public int BenutzerId { get; set; }

        public int? AdressId { get; set; }

        public int TextId { get; set; }

        public int KundeId { get; set; }

        public string BestellNummer { get; set; }

        public string DbType { get; set; }

        public string Anmerkung { get; set; }

        public System.Nullable<System.DateTime> Erstellt { get; set; }

        public System.Nullable<byte> Zahlungsziel { get; set; }

        public System.Nullable<int> VersandArtId { get; set; }

        public decimal VersandBruttoPreis { get; set; }

        public decimal Rabatt { get; set; }

        public System.Nullable<int> InetBestellungId { get; set; }

        public string VersandInfo { get; set; }

        public System.Nullable<System.DateTime> Versandt { get; set; }

        public string IdentCode { get; set; }

        public string Beschreibung { get; set; }

        public bool Inet { get; set; }

        public System.Nullable<System.DateTime> Lieferdatum { get; set; }

        public int? OrderCommentId { get; set; }

        public string Erloeskonto { get; set; }

        public string Waehrung { get; set; }

        public decimal Faktor { get; set; }

        public System.Nullable<int> ShopId { get; set; }

        public int FirmaId { get; set; }

        public System.Nullable<int> LogistikId { get; set; }

        public int PlatformId { get; set; }

        public int SprachId { get; set; }

        public decimal Gutschein { get; set; }

        public System.Nullable<System.DateTime> Gedruckt { get; set; }

        public System.Nullable<System.DateTime> MailVersandt { get; set; }

        public string ExternalOrderNumber { get; set; }

        public System.Nullable<int> ZahlungsArtId { get; set; }

        public System.Nullable<int> LieferAdressId { get; set; }

        public System.Nullable<int> RechnungsAdressId { get; set; }

        public bool IGL { get; set; }

        public System.Nullable<Modell.NUStFrei> DbUStFrei { get; set; }

        public string Status { get; set; }

        public System.Nullable<System.DateTime> VersandMail { get; set; }

        public System.Nullable<System.DateTime> ZahlungsMail { get; set; }

        public string UserName { get; set; }

        public string Verwendungszweck { get; set; }

        public decimal Skonto { get; set; }

        public System.Nullable<int> Color { get; set; }

        public bool Storniert { get; set; }

        public string ModulId { get; set; }

        public System.Nullable<int> ZahlungsTyp { get; set; }

        public System.Nullable<int> HatUpload { get; set; }

        public decimal ZusatzGewicht { get; set; }

        public Modell.NCompleteDeliveredType KomplettAusgeliefert { get; set; }

        public System.Nullable<System.DateTime> Bezahlt { get; set; }

        public System.Nullable<int> SplitBestellungsId { get; set; }

        public string PuiZahlungsdaten { get; set; }

        public System.Nullable<int> Prio { get; set; }

        public string ShipmentCountryIso { get; set; }

        public string UstId { get; set; }

        public bool Premium { get; set; }

        public string VersandlandWaehrung { get; set; }

        public decimal VersandlandWaehrungFaktor { get; set; }

        [JtlFkSwitchNullableToZero]
        public System.Nullable<int> RueckhalteGrundId { get; set; }

        public string OutboundId { get; set; }

        public System.Nullable<int> FulfillmentLieferantId { get; set; }

        public string Kundenauftragsnummer { get; set; }

        public bool IstReadOnly { get; set; }

        public string AmazonServiceLevel { get; set; }

        public bool IstExterneRechnung { get; set; }

        public string Kampagne { get; set; }

        public string KampagneParam { get; set; }

        public string KampagneName { get; set; }

        public string UserAgent { get; set; }

        public string Referrer { get; set; }

        public System.Nullable<int> MaxLiefertage { get; set; }

        public byte[] Rowversion { get; set; }
    
        public virtual System.Collections.Generic.ICollection<FulfillmentNetwork_OutboundRef> FulfillmentNetwork_OutboundRefs { get; set; }


        public Order()
        {
            this.OrderCommentId = 0;
            this.LieferAdressId = 0;
            this.RechnungsAdressId = 0;
            this.IGL = false;
            this.DbUStFrei = 0;
            this.Color = 0;
            this.Prio = 0;
            this.ShipmentCountryIso = "DE";
            this.UstId = "";
            this.Premium = false;
            this.VersandlandWaehrung = "";
            this.IstReadOnly = false;
            this.IstExterneRechnung = false;
            this.FulfillmentNetwork_OutboundRefs = new System.Collections.Generic.HashSet<FulfillmentNetwork_OutboundRef>();
            InitializePartial();
        }
        
        void InitializePartial()
        {
            this.Faktor = 1;
            this.ShipmentCountryIso = "DE";
            this.VersandlandWaehrung = "";
            this.VersandlandWaehrungFaktor = 1;
        }
    }
}
