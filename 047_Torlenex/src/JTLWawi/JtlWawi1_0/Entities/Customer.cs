namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Catel;
    using Modell;
    using Modell.V100000;
    using Modell.V104000.CustomerManagement;
    using Utils.Value;
 
    using JtlWawi1_0.Ef;
    using JtlWawi1_0.Storage;
 
    // A customer listed in JTL-Wawi
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Customer : EfBaseEntity, IKunde100000, IKunde104000
    {
        private static readonly Common.Logging.ILog logger = Common.Logging.LogManager.GetLogger(typeof(Customer));
        private ICollection<Address> _adressen;
        private ICollection<Contact> _ansprechpartner;
        private ICollection<IAdresse> _wrapperAdressen;
        private ICollection<IAnsprechpartner> _wrapperAnsprechpartner;
        private ICollection<IKundenAttribute> _wrapperAttribute;
 
        [NotMapped]
        private May<string> _postId;
        [NotMapped]
        private May<string> _adressZusatz;
        [NotMapped]
        private May<string> _mobil;
        [NotMapped]
        private May<string> _zusatz;
        [NotMapped]
        private May<string> _eMail;
        [NotMapped]
        private May<string> _anrede;
        [NotMapped]
        private May<string> _bundesland;
        [NotMapped]
        private string _status;
        [NotMapped]
        private May<string> _tel;
        [NotMapped]
        private May<string> _fax;
        [NotMapped]
        private May<string> _titel;
        [NotMapped]
        private May<string> _countryName;
        [NotMapped]
        private May<string> _countryIso;
        [NotMapped]
        private May<string> _firma;
        [NotMapped]
        private May<string> _ort;
        [NotMapped]
        private May<string> _plz;
        [NotMapped]
        private May<string> _strasse;
        [NotMapped]
        private May<string> _name;
        [NotMapped]
        private May<string> _vorname;
        [NotMapped]
        private May<string> _ustId;
 
        public int KundeId { get; set; } // kKunde (Primary key)
        public int? InetKundenId { get; set; } // kInetKunde
        public int? KundenKategorieId { get; set; } // kKundenKategorie
        public string Kundennummer { get; set; } // cKundenNr (length: 40)
        public DateTime? Erstellt { get; set; } // dErstellt
        public decimal Rabatt { get; set; } // fRabatt
        public bool Newsletter { get; set; } // nNewsletter
        public string EbayName { get; set; } // cEbayName (length: 255)
        public int? BuyerId { get; set; } // dBuyerId
        public string Geburtstag { get; set; } // dGeburtstag
        public string Www { get; set; } // cWWW (length: 255)
        public bool Sperre { get; set; } // nSperre
        public int? KundengruppenId { get; set; } // kKundenGruppe
        public int? Zahlungsziel { get; set; } // nZahlungsziel
        public int? SprachId { get; set; } // kSprache
        public string Herkunft { get; set; } // cHerkunft (length: 50)
        public bool KassenKunde { get; set; } // nKassenKunde
        public string HandelsregisterNummer { get; set; } // cHandelsregisterNr (length: 30)
        public int? ZahlungsartId { get; set; } // kZahlungsart
        public int? Debitorennr { get; set; } // nDebitorennr
        public string SteuerNr { get; set; } // cSteuerNr (length: 50)
        public int? Kreditlimit { get; set; } // nKreditlimit
        public int? KundenDrucktextId { get; set; } // kKundenDrucktext
        public bool Mahnstopp { get; set; } // nMahnStopp
        public int Mahnrhythmus { get; set; } // nMahnRhytmus
        public byte FirmaId { get; set; } // tfirma_kFirma
        public decimal? Provision { get; set; } // fProvision
        public bool Vertreter { get; set; } // nVertreter
        public decimal Skonto { get; set; } // fSkonto
        public int SkontoInTagen { get; set; } // nSkontoInTagen
        public byte[] Rowversion { get; set; } // cRowVersion
 
        // Reverse navigation
        public virtual ICollection<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings { get; set; }
        public virtual ICollection<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; } // Ticketsystem_Ticket.tkunde_kKunde
        public virtual ICollection<Verkauf_Auftrag> Verkauf_Auftrags { get; set; } // Verkauf_Auftrag.tkunde_kKunde
        public virtual ICollection<Verkauf_AuftragAdresse> Verkauf_AuftragAdresses { get; set; } // Verkauf_AuftragAdresse.tkunde_kKunde
        public virtual ICollection<Verkauf_ExterneRechnung> Verkauf_ExterneRechnungs { get; set; } // Verkauf_ExterneRechnung.tKunde_kKunde
 
        public Customer() : base()
        {
            EbayName = "";
            BuyerId = 0;
            Sperre = false;
            Mahnstopp = false;
            Mahnrhythmus = 0;
            FirmaId = 0;
            Vertreter = false;
            SkontoInTagen = 0;
            Verkauf_Auftrags = new HashSet<Verkauf_Auftrag>();
            Verkauf_AuftragAdresses = new HashSet<Verkauf_AuftragAdresse>();
            Verkauf_ExterneRechnungs = new HashSet<Verkauf_ExterneRechnung>();
            FulfillmentNetwork_ShippingMethodMappings = new HashSet<FulfillmentNetwork_ShippingMethodMapping>();
            Ticketsystem_Tickets = new HashSet<Ticketsystem_Ticket>();
            InitializePartial();
        }
 
        private void InitializePartial()
        {
            GetMainAddress(x => x.KundeId);
        }
 
        /// <summary>
        /// EfLanguage table.
        /// </summary>
        [NotMapped]
        ISpracheUsed IKunde.Sprache => Sprache;
 
        /// <summary>
        /// EfLanguage table.
        /// </summary>
 
        public virtual EfLanguage Sprache { get; set; } // FK_Kunde_EfLanguage
 
        [NotMapped]
        IEnumerable<IAdresse> IKunde.Adressen => _wrapperAdressen ?? (_wrapperAdressen = new CastCollection<IAdresse, Address>(Adressen));
 
        public virtual ICollection<Address> Adressen => _adressen ?? (_adressen = new HashSet<Address>());
 
        [NotMapped]
        [DelegateDecompiler.Computed]
        public string Iso
        {
            get => CountryIso;
            set => CountryIso = value;
        }
 
        [NotMapped]
        IKundenGruppe IKunde.Kundengruppe => Kundengruppe;
        public virtual EfCustomerGroup Kundengruppe { get; set; } // FK_tkunde_tkundengruppe
 
        [NotMapped]
        IKundenKategorie IKunde.KundenKategorie => KundenKategorie;
 
        public virtual Entities.CustomerCategory KundenKategorie { get; set; } // FK_tkunde_tkundenkategorie

        [NotMapped]
        [DelegateDecompiler.Computed]
        public string Land
        {
            get => CountryName; set => CountryName = value;
        }
 
        [NotMapped]
        IZahlungsArt IKunde.ZahlungsArt => ZahlungsArt;
 
        /// <summary>
        /// Many to many mapping
        /// </summary>
 
        public virtual PaymentMethod ZahlungsArt { get; set; } // tzahlungsart_tkunde
 
        [NotMapped]
        IEnumerable<IAnsprechpartner> IKunde.Ansprechpartner => _wrapperAnsprechpartner ?? (_wrapperAnsprechpartner = new CastCollection<IAnsprechpartner, Contact>(Ansprechpartner));

        public virtual ICollection<Contact> Ansprechpartner => _ansprechpartner ?? (_ansprechpartner = new HashSet<Contact>());

        [NotMapped]
        IKundenDrucktext IKunde100000.KundenDrucktext => KundenDrucktext;
 
        [NotMapped]
        [DelegateDecompiler.Computed]
        public int Mahnrhytmus
        {
            get => Mahnrhythmus; set => Mahnrhythmus = value;
        }

        public virtual CustomerPrintText KundenDrucktext { get; set; } // FK_tkunde_tkundendrucktext
 
        public ILieferadresse CreateDeliveryAddress()
        {
            var ret = new DeliveryAddress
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
                Vorname = Vorname
            };
            return ret;
        }
 
        public IRechnungsAdresse CreateInvoiceAddress()
        {
            var ret = new InvoiceAddress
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
                PostId = PostId
            };
            return ret;
        }
 
        /// <summary>
        /// Gesetzte New Values zu Null setzen.
        /// Für Load Aufrufe.
        /// <remarks>Achtung, Auto Properties werden NIE zu Null gesetzt.</remarks>
        /// </summary>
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
 
        private Lazy<Address> _address;
 
        [NotMapped]
        public string ZHaenden { get; set; }
 
        private T GetMainAddress<T>(Func<Address, T> function)
        {
            try
            {
                if (KundeId == 0)
                {
                    logger.DebugFormat(CultureInfo.CurrentCulture, "GetMainAddress without CustomerId");
                    return default(T);
                }
 
                if (_address == null || (_address.IsValueCreated && _address.Value == null))
                {
                    _address = new Lazy<Address>(() => {
                        var context = Helper.GetDbContext<JtlWawiDbContext>(this);
                        if (context == null)
                        {
                            logger.WarnFormat(CultureInfo.CurrentCulture, "Es konnte für den Kunden kein DB Context gezogen werden. KdNR: {0}, Id: {1}", Kundennummer, KundeId);
                        }
                        Address found = context?.Addresses.FirstOrDefault(x => x.Standard && x.Typ == AdresseTyp.Rechnungsadresse && x.KundeId == KundeId);
                        if (found == null)
                        {
                            logger.WarnFormat(CultureInfo.CurrentCulture, "Es konnte für den Kunden keine Adresse gefunden werden. KdNr: {0}, Id: {1}", Kundennummer, KundeId);
                        }
                        return found;
                    });
                }
 
                if (_address.Value == null)
                {
                    logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, Beim Abruf eines Kunden, konnte kein Haupt Adresse ermittelt werden. KdNr: {0}, Id: {1}", Kundennummer,
                        KundeId);
                    return default(T);
                }

 
                var ret = function.Invoke(_address.Value);
 
                return ret;
            }
            catch (Exception e)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei Der Ermittlung der Rechnungs / Hauptadresse des Kunden. KdNr: {0} Message: {1}", e, Kundennummer,
                    e.Flatten());
                return default(T);
            }
        }
 
        #region Methods
 
        [NotMapped]
        public string PostId
        {
            get => May.Else(_postId, GetMainAddress(x => x.PostId));
            set
            {
                _postId = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string AdressZusatz
        {
            get => May.Else(_adressZusatz, GetMainAddress(x => x.AdressZusatz));
            set
            {
                _adressZusatz = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public bool Aktiv { get; set; }
 
        [NotMapped]
        public string Mobil
        {
            get => May.Else(_mobil, GetMainAddress(x => x.Mobil));
            set
            {
                _mobil = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public bool Haendler { get; set; }
 
        [NotMapped]
        public string UstId
        {
            get => May.Else(_ustId, GetMainAddress(x => x.UstId));
            set
            {
                _ustId = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Zusatz
        {
            get => May.Else(_zusatz, GetMainAddress(x => x.Zusatz));
            set
            {
                _zusatz = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Anmerkung { get; set; }
 
        [NotMapped]
        public string EMail
        {
            get => May.Else(_eMail, GetMainAddress(x => x.Mail));
            set
            {
                _eMail = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Anrede
        {
            get => May.Else(_anrede, GetMainAddress(x => x.Anrede));
            set
            {
                _anrede = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Bundesland
        {
            get => May.Else(_bundesland, GetMainAddress(x => x.Bundesland));
            set
            {
                _bundesland = value;
                LogAddressInvoke();
            }
        }
 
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
        public string Tel
        {
            get => May.Else(_tel, GetMainAddress(x => x.Tel));
            set
            {
                _tel = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Fax
        {
            get => May.Else(_fax, GetMainAddress(x => x.Fax));
            set
            {
                _fax = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Titel
        {
            get => May.Else(_titel, GetMainAddress(x => x.Titel));
            set
            {
                _titel = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Vorname
        {
            get => May.Else(_vorname, GetMainAddress(x => x.Vorname));
            set
            {
                _vorname = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Name
        {
            get => May.Else(_name, GetMainAddress(x => x.Name));
            set
            {
                _name = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Strasse
        {
            get => May.Else(_strasse, GetMainAddress(x => x.Strasse));
            set
            {
                _strasse = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Plz
        {
            get => May.Else(_plz, GetMainAddress(x => x.Plz));
            set
            {
                _plz = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Ort
        {
            get => May.Else(_ort, GetMainAddress(x => x.Ort));
            set
            {
                _ort = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public string Firma
        {
            get => May.Else(_firma, GetMainAddress(x => x.Firma));
            set
            {
                _firma = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public IEnumerable<IKundenAttribute> Attribute { get; }

        [NotMapped]
        public string CountryName
        {
            get => May.Else(_countryName, GetMainAddress(x => x.CountryName));
            set
            {
                _countryName = value;
                LogAddressInvoke();
            }
        }
 
        [NotMapped]
        public ILand Country => Helper.GetDbContext<JtlWawiDbContext>(this)?.EfCountries.SingleOrDefault(x=> x.ISO == Iso);    
        
        [NotMapped]
        public string CountryIso
        {
            get => May.Else(_countryIso, GetMainAddress(x => x.CountryIso));
            set
            {
                _countryIso = value;
                LogAddressInvoke();
            }
        }

        private void LogAddressInvoke([CallerMemberName] string memberName = null, [CallerFilePath] string sourceFilePath = null, [CallerLineNumber] int sourceLineNumber = 0)
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "Setter from Address invoked. {0}. LineNumber: {2}, File: {1}", memberName, sourceFilePath, sourceLineNumber);
        }
        #endregion

        [NotMapped]
        public bool Drittland { get; set; }
    }
}
