namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.CodeDom.Compiler;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.V100000;
	using Torlenex.JTLWawi.Modell.V104000.CustomerManagement;
    using System.Runtime.CompilerServices;
    using System.Globalization;
    using Common.Logging;
    using DelegateDecompiler;
    using Catel;
    using System.Linq;
    using Torlenex.Utils.Value;

    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Customer : EfBaseEntity, IKunde100000, IKunde104000
    {

	    [NotMapped] 
	    public string ZHaenden { get; set; }

		private static readonly ILog logger = LogManager.GetLogger(typeof(Customer));
	
	    private Lazy<Address> _address;

        private ICollection<IAdresse> _wrapperAdressen;
        private ICollection<IAnsprechpartner> _wrapperAnsprechpartner;
        private ICollection<IKundenAttribute> _wrapperAttribute;

        public int KundeId { get; set; }
        public int? InetKundenId { get; set; }
        public int? KundenKategorieId { get; set; }
        public string Kundennummer { get; set; }
        public DateTime? Erstellt { get; set; }
        public decimal Rabatt { get; set; }
        public bool Newsletter { get; set; }
        public string EbayName { get; set; }
        public int? BuyerId { get; set; }
        public string Geburtstag { get; set; }
        public string Www { get; set; }
        public bool Sperre { get; set; }
        public int? KundengruppenId { get; set; }
        public bool Drittland { get; set; }
        public int? Zahlungsziel { get; set; }
        public int? SprachId { get; set; }
        public string Herkunft { get; set; }
        public bool KassenKunde { get; set; }
        public string HandelsregisterNummer { get; set; }
        public int? ZahlungsartId { get; set; }
        public int? Debitorennr { get; set; }
        public string SteuerNr { get; set; }
        public int? Kreditlimit { get; set; }
        public int? KundenDrucktextId { get; set; }
        public bool Mahnstopp { get; set; }
        public int Mahnrhythmus { get; set; }
        public byte FirmaId { get; set; }
        public decimal? Provision { get; set; }
        public bool Vertreter { get; set; }
        public decimal Skonto { get; set; }
        public int SkontoInTagen { get; set; }
        public byte[] Rowversion { get; set; }

        public virtual ICollection<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings { get; set; }
        public virtual ICollection<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; }

		[NotMapped]
		private May<string> _postId;
		[NotMapped]
		public string PostId 
        { 
            get => _postId.Else(GetMainAddress(x => x.PostId)); 
            set
            {
                _postId = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		private May<string> _adressZusatz;
		[NotMapped]
		public string AdressZusatz 
        { 
            get => _adressZusatz.Else(GetMainAddress(x => x.AdressZusatz)); 
            set
            {
                _adressZusatz = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		public bool Aktiv { get; set; }

		[NotMapped]
		private May<string> _mobil;
		[NotMapped]
		public string Mobil 
        { 
            get => _mobil.Else(GetMainAddress(x => x.Mobil)); 
            set
            {
                _mobil = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		public bool Haendler { get; set; }

		[NotMapped]
		private May<string> _ustId;
		[NotMapped]
		public string UstId 
        { 
            get => _ustId.Else(GetMainAddress(x => x.UstId)); 
            set
            {
                _ustId = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		private May<string> _zusatz;
		[NotMapped]
		public string Zusatz 
        { 
            get => _zusatz.Else(GetMainAddress(x => x.Zusatz)); 
            set
            {
                _zusatz = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		public string Anmerkung { get; set; }

		[NotMapped]
		private May<string> _eMail;
		[NotMapped]
		public string EMail
		{
			get => _eMail.Else(GetMainAddress(x => x.Mail));
            set
            {
                _eMail = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		private May<string> _anrede;
		[NotMapped]
		public string Anrede
		{
			get => _anrede.Else(GetMainAddress(x => x.Anrede));
			set 
            { 
                _anrede = value;
                LogAddressInvoke();
            }
		}

		[NotMapped]
		private May<string> _bundesland;
		[NotMapped]
		public string Bundesland
		{
			get => _bundesland.Else(GetMainAddress(x => x.Bundesland));
			set
			{
				_bundesland = value;
                LogAddressInvoke();
			}
		}

		[NotMapped]
		private string _status;
		[NotMapped]
		public string Status 
        { 
            get => _status;
            set 
            { 
                _status = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		private May<string> _tel;
		[NotMapped]
		public string Tel 
        { 
            get => _tel.Else(GetMainAddress(x => x.Tel)); 
            set
            {
                _tel = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		private May<string> _fax;
		[NotMapped]
		public string Fax 
        { 
            get => _fax.Else(GetMainAddress(x => x.Fax)); 
            set
            {
                _fax = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		private May<string> _titel;
		[NotMapped]
		public string Titel 
        {
            get => _titel.Else(GetMainAddress(x => x.Titel)); 
            set
            {
                _titel = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		private May<string> _vorname;
		[NotMapped]
		public string Vorname 
        { 
            get => _vorname.Else(GetMainAddress(x => x.Vorname)); 
            set
            {
                _vorname = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		private May<string> _name;
		[NotMapped]
		public string Name 
        { 
            get => _name.Else(GetMainAddress(x => x.Name)); 
            set
            {
                _name = value;
                LogAddressInvoke();
            }
        }
		
		[NotMapped]
		private May<string> _strasse;
		[NotMapped]
		public string Strasse 
        { 
            get => _strasse.Else(GetMainAddress(x => x.Strasse)); 
            set
            {
                _strasse = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		private May<string> _plz;
		[NotMapped]
		public string Plz 
        { 
            get => _plz.Else(GetMainAddress(x => x.Plz)); 
            set
            {
                _plz = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		private May<string> _ort;
		[NotMapped]
		public string Ort 
        { 
            get => _ort.Else(GetMainAddress(x => x.Ort)); 
            set
            {
                _ort = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		private May<string> _firma;
		[NotMapped]
		public string Firma 
        { 
            get => _firma.Else(GetMainAddress(x => x.Firma)); 
            set
            {
                _firma = value;
                LogAddressInvoke();
            }
        }

		[NotMapped]
		public IEnumerable<IKundenAttribute> Attribute { get; }

		[NotMapped]
		private May<string> _countryName;
		[NotMapped]
		public string CountryName
		{
			get => _countryName.Else(GetMainAddress(x => x.CountryName));
            set
            {
                _countryName = value;
                LogAddressInvoke();
            }
		}

        [NotMapped]
        public ILand Country => Helper.GetDbContext<JtlWawiDbContext>(this)?.EfCountries.SingleOrDefault(x => x.ISO == Iso);

		[NotMapped]
		private May<string> _countryIso;
		[NotMapped]
		public string CountryIso
		{
			get => _countryIso.Else(GetMainAddress(x => x.CountryIso));
            set
            {
                _countryIso = value;
                LogAddressInvoke();
            }
		}
		
		public Customer()
        {
	        EbayName = "";
	        BuyerId = 0;
	        Sperre = false;
	        Mahnstopp = false;
	        Mahnrhythmus = 0;
	        FirmaId = 0;
	        Vertreter = false;
	        SkontoInTagen = 0;
	        FulfillmentNetwork_ShippingMethodMappings = new HashSet<FulfillmentNetwork_ShippingMethodMapping>();
	        Ticketsystem_Tickets = new HashSet<Ticketsystem_Ticket>();
            InitializePartial();
        }

        private void InitializePartial()
        {
            GetMainAddress(x => x.KundeId);
        }


        private void LogAddressInvoke([CallerMemberName] string memberName = null, [CallerFilePath] string sourceFilePath = null, [CallerLineNumber] int sourceLineNumber = 0)
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "Setter from Address invoked. {0}. LineNumber: {2}, File: {1}", memberName, sourceFilePath, sourceLineNumber);
        }

        #region IKunde

        [NotMapped]
        ISpracheUsed IKunde.Sprache => Sprache;
        public virtual EfLanguage Sprache { get; set; }

        [NotMapped]
        IEnumerable<IAdresse> IKunde.Adressen => _wrapperAdressen ?? (_wrapperAdressen = new CastCollection<IAdresse, Address>(Adressen));
        public virtual ICollection<Address> Adressen => _adressen ?? (_adressen = new HashSet<Address>());
        private ICollection<Address> _adressen;

        [NotMapped]
        [Computed]
        public string Iso
        {
            get => CountryIso;
            set => CountryIso = value;
        }

        [NotMapped]
        IKundenGruppe IKunde.Kundengruppe => Kundengruppe;
        public virtual EfCustomerGroup Kundengruppe { get; set; }

        [NotMapped]
        IKundenKategorie IKunde.KundenKategorie => KundenKategorie;
        public virtual CustomerCategory KundenKategorie { get; set; }

        [NotMapped]
        [Computed]
        public string Land
        {
            get => CountryName;
            set => CountryName = value;
        }

        [NotMapped]
        IZahlungsArt IKunde.ZahlungsArt => ZahlungsArt;
        public virtual PaymentMethod ZahlungsArt { get; set; }

        [NotMapped]
        IEnumerable<IAnsprechpartner> IKunde.Ansprechpartner => _wrapperAnsprechpartner ?? (_wrapperAnsprechpartner = new CastCollection<IAnsprechpartner, Contact>(Ansprechpartner));
        public virtual ICollection<Contact> Ansprechpartner => _ansprechpartner ?? (_ansprechpartner = new HashSet<Contact>());
        private ICollection<Contact> _ansprechpartner;

        [NotMapped]
        IKundenDrucktext IKunde100000.KundenDrucktext => KundenDrucktext;

        [NotMapped]
        [Computed]
        public int Mahnrhytmus
        {
            get => Mahnrhythmus;
            set => Mahnrhythmus = value;
        }

        public virtual CustomerPrintText KundenDrucktext { get; set; }

        public ILieferadresse CreateDeliveryAddress()
        {
            return new DeliveryAddress
            {
                KundeId = KundeId,
                Firma = Firma,
                Anrede = Anrede,
                AdressZusatz = AdressZusatz,
                Bundesland = Bundesland,
                Fax = Fax,
                Land = Land,
                Iso = Iso,
                Mail = EMail,
                Mobil = Mobil,
                Name = Name,
                Ort = Ort,
                Plz = Plz,
                PostId = PostId,
                Strasse = Strasse,
                Tel = Tel,
                Titel = Titel,
                Zusatz = Zusatz,
                Vorname = Vorname,
            };
            
        }

        public IRechnungsAdresse CreateInvoiceAddress()
        {
            return new InvoiceAddress
            {
                KundenNr = Kundennummer,
                KundeId = KundeId,
                AdressZusatz = AdressZusatz,
                Anrede = Anrede,
                Mail = EMail,
                Bundesland = Bundesland,
                Zusatz = Zusatz,
                Fax = Fax,
                Ort = Ort,
                Titel = Titel,
                Firma = Firma,
                Name = Name,
                Iso = Iso,
                Land = Land,
                Mobil = Mobil,
                Plz = Plz,
                Strasse = Strasse,
                Tel = Tel,
                Vorname = Vorname,
                PostId = PostId,
            };
        }

        #endregion

        #region Adress loader

        internal void Reset()
        {
	        _postId = null;
	        _adressZusatz = null;
	        _mobil = null;
	        _zusatz = null;
	        _eMail = null;
	        _anrede = null;
	        _bundesland = null;
	        _tel = null;
	        _fax = null;
	        _titel = null;
	        _countryIso = null;
	        _countryName = null;
	        _firma = null;
	        _ort = null;
	        _plz = null;
	        _strasse = null;
	        _vorname = null;
	        _name = null;
	        _ustId = null;
        }

        private T GetMainAddress<T>(Func<Address, T> function)
        {
            try
            {
                if (KundeId == 0)
                {
                    Customer.logger.DebugFormat(CultureInfo.CurrentCulture, "GetMainAddress without CustomerId");
                    return default(T);
                }

                if (_address == null || _address.IsValueCreated && _address.Value == null)
                {
                    _address = new Lazy<Address>(() =>
                    {
                        var dbContext = Helper.GetDbContext<JtlWawiDbContext>(this);
                        if (dbContext == null)
                        {
                            Customer.logger.WarnFormat(CultureInfo.CurrentCulture, "Es konnte für den Kunden kein DB Context gezogen werden. KdNR: {0}, Id: {1}", Kundennummer, KundeId);
                        }
                        var rechnung = dbContext?.Addresses.FirstOrDefault(x => x.Standard == true && x.Typ == AdresstypEnum.Rechnung && x.KundeId == KundeId);
                        if (rechnung == null)
                        {
                            Customer.logger.WarnFormat(CultureInfo.CurrentCulture, "Es konnte für den Kunden keine Adresse gefunden werden. KdNr: {0}, Id: {1}", Kundennummer, KundeId);
                        }
                        return rechnung;
                    });
                }

                if (_address.Value == null)
                {
                    Customer.logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, Beim Abruf eines Kunden, konnte kein Haupt Adresse ermittelt werden. KdNr: {0}, Id: {1}", Kundennummer, KundeId);
                    return default(T);
                }
                
                return function(_address.Value);
            }
            catch (Exception e)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei Der Ermittlung der Rechnungs / Hauptadresse des Kunden. KdNr: {0} Message: {1}", e, Kundennummer, e.Flatten());
            }

            return default(T);
        }


        #endregion
    }
}
