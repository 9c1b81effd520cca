using Catel.Data;
using DelegateDecompiler;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Catel;
using Common.Logging;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.Utils.Value;
using System.Globalization;
using Torlenex.JTLWawi.Modell.V104000.CustomerManagement;
using Torlenex.JTLWawi.Modell.CustomerManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    #region Entities

    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class Customer : EfBaseEntity, IKunde100000, IKunde104000 
    {
        #region Fields
        private readonly static ILog logger = LogManager.GetLogger(typeof(Customer));

        private ICollection<Address> _adressen;
        private ICollection<Contact> _ansprechpartner;
        #endregion

        #region Properties


        #region Fields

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
        private Lazy<Address> _address;
        #endregion

        public int KundeId { get; set; } // tKunde_PK (Primary key)

        public int? InetKundenId { get; set; } // inetKundenID

        public int? KundenKategorieId { get; set; } // kKundenKategorie

        public string Kundennummer { get; set; } // cKundenNr (length: 40)

        public DateTime? Erstellt { get; set; } // dErstellt

        public decimal Rabatt { get; set; } // fRabatt

        public bool Newsletter { get; set; } // nNewsletter
        public string EbayName { get; set; } // cEbayName (length: 50)

        public int? BuyerId { get; set; } // nAmazonBuyerID
        public string Geburtstag { get; set; } // dGeburtstag (length: 12)

        public string Www { get; set; } // cWWW (length: 255)

        public bool Sperre { get; set; } // nSperre

        public int? KundengruppenId { get; set; } // kKundenGruppe

        public int? Zahlungsziel { get; set; } // nZahlungsziel

        public int? SprachId { get; set; } // kSprache

        public string Herkunft { get; set; } // cHerkunft (length: 255)

        public bool KassenKunde { get; set; } // nKassenKunde

        public string HandelsregisterNummer { get; set; } // cHandelsregisterNr (length: 255)

        public int? ZahlungsartId { get; set; } // kZahlungsart

        public int? Debitorennr { get; set; } // nDebitorennr

        public string SteuerNr { get; set; } // cSteuerNr (length: 255)

        public int? Kreditlimit { get; set; } // nKreditlimit

        public int? KundenDrucktextId { get; set; } // kKundenDrucktexte

        public bool Mahnstopp { get; set; } // nMahnstopp

        public int Mahnrhythmus { get; set; } // nMahnrhythmus

        public byte FirmaId { get; set; } // kFirma

        public decimal? Provision { get; set; } // fProvision
        public bool Vertreter { get; set; } // nVertreter

        public decimal Skonto { get; set; } // fSkonto

        public int SkontoInTagen { get; set; } // nSkontoInTage

        public byte[] Rowversion { get; set; } // RV

        #endregion

        #region Navigation properties

        public virtual ICollection<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings { get; set; } // FulfillmentNetwork_ShippingMethodMapping.FK_FulfillmentNetwork_ShippingMethodMapping_tKunde
        public virtual ICollection<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; } // Ticketsystem_Ticket.FK_Ticketsystem_Ticket_tKunde
        public virtual ICollection<Verkauf_Auftrag> Verkauf_Auftrags { get; set; } // Verkauf_Auftrag.FK_Verkauf_Auftrag_tKunde
        public virtual ICollection<Verkauf_AuftragAdresse> Verkauf_AuftragAdresses { get; set; } // Verkauf_AuftragAdresse.FK_Verkauf_AuftragAdresse_tKunde
        public virtual ICollection<Verkauf_ExterneRechnung> Verkauf_ExterneRechnungs { get; set; } // Verkauf_ExterneRechnung.FK_Verkauf_ExterneRechnung_tKunde

        #endregion
        #region Ctor
        public Customer()
        {
            EbayName = "";
            BuyerId = 0;
            Sperre = false;
            Mahnstopp = false;
            Mahnrhythmus = 0; FirmaId = 0;
            Vertreter = false;
            SkontoInTagen = 0;
            Verkauf_Auftrags = new System.Collections.Generic.HashSet<Verkauf_Auftrag>();
            Verkauf_AuftragAdresses = new System.Collections.Generic.HashSet<Verkauf_AuftragAdresse>();
            Verkauf_ExterneRechnungs = new System.Collections.Generic.HashSet<Verkauf_ExterneRechnung>();
            FulfillmentNetwork_ShippingMethodMappings = new System.Collections.Generic.HashSet<FulfillmentNetwork_ShippingMethodMapping>();
            Ticketsystem_Tickets = new System.Collections.Generic.HashSet<Ticketsystem_Ticket>();
            InitializePartial();
        }
        #endregion
        private void InitializePartial()
        {
            GetMainAddress<int?>(x => x.KundeId);
        }

        #region IKunde
        [NotMapped]
        ISpracheUsed IKunde.Sprache => Sprache;
        #region WJ
        public virtual EfLanguage Sprache { get; set; }
        [NotMapped]
        IEnumerable<IAdresse> IKunde.Adressen => _wrapperAdressen ?? (_wrapperAdressen = new CastCollection<IAdresse, Address>(Adressen));

        public virtual ICollection<Address> Adressen
        {
            get { return _adressen ?? (_adressen = new HashSet<Address>()); }
        }

        [NotMapped]
        [Computed]
        public string Iso { get { return CountryIso; } set { CountryIso = value; } }

        [NotMapped]
        IKundenGruppe IKunde.Kundengruppe => Kundengruppe;
        public virtual EfCustomerGroup Kundengruppe { get; set; }

        [NotMapped]
        IKundenKategorie IKunde.KundenKategorie => KundenKategorie;
        public virtual CustomerCategory KundenKategorie { get; set; }

        [NotMapped]
        [Computed]
        public string Land { get { return CountryName; } set { CountryName = value; } }

        [NotMapped]
        IZahlungsArt IKunde.ZahlungsArt => ZahlungsArt;

        public virtual PaymentMethod ZahlungsArt { get; set; }

        [NotMapped]
        IEnumerable<IAnsprechpartner> IKunde.Ansprechpartner => _wrapperAnsprechpartner ?? (_wrapperAnsprechpartner = new CastCollection<IAnsprechpartner, Contact>(Ansprechpartner));

        public virtual ICollection<Contact> Ansprechpartner
        {
            get { return _ansprechpartner ?? (_ansprechpartner = new HashSet<Contact>()); }
        }

        [NotMapped]
        IKundenDrucktext IKunde100000.KundenDrucktext => KundenDrucktext;
        #endregion


        #endregion


        [NotMapped]
        [Computed]
        public int Mahnrhytmus { get { return Mahnrhythmus; } set { Mahnrhythmus = value; } }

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
                    logger.DebugFormat(CultureInfo.CurrentCulture, "GetMainAddress without CustomerId");
                    return default(T);
                }

                if (_address == null || (_address.IsValueCreated && _address.Value == null))
                    _address = new Lazy<Address>(LoadMainAddress);

                if (_address.Value == null)
                {
                    logger.WarnFormat(CultureInfo.CurrentCulture,
                       "Fehler, Beim Abruf eines Kunden, konnte kein Haupt Adresse ermittelt werden. KdNr: {0}, Id: {1}", Kundennummer, KundeId);

                    return default(T);
                }

                return function(_address.Value);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture,
                    "Fehler bei Der Ermittlung der Rechnungs / Hauptadresse des Kunden. KdNr: {0} Message: {1}",
                    ex, Kundennummer, ex.Flatten());
                return default(T);
            }
        }

        [NotMapped]
        public string ZHaenden { get; set; }

        [NotMapped]
        public string PostId
        {
            get
            {
                return _postId.Else(GetMainAddress(x => x.PostId));
            }
            set
            {
                _postId = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string AdressZusatz
        {
            get
            {
                return _adressZusatz.Else(GetMainAddress(x => x.AdressZusatz));
            }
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
            get
            {
                return _mobil.Else(GetMainAddress(x => x.Mobil));
            }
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
            get
            {
                return _ustId.Else(GetMainAddress(x => x.UstId));
            }
            set
            {
                _ustId = value;
                LogAddressInvoke();
            }
        }
        [NotMapped]
        public string Zusatz
        {
            get
            {
                return _zusatz.Else(GetMainAddress(x => x.Zusatz));
            }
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
            get
            {
                return _eMail.Else(GetMainAddress(x => x.Mail));
            }
            set
            {
                _eMail = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string Anrede
        {
            get
            {
                return _anrede.Else(GetMainAddress(x => x.Anrede));
            }
            set
            {
                _anrede = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string Bundesland
        {
            get
            {
                return _bundesland.Else(GetMainAddress(x => x.Bundesland));
            }
            set
            {
                _bundesland = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string Tel
        {
            get
            {
                return _tel.Else(GetMainAddress(x => x.Tel));
            }
            set
            {
                _tel = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string Fax
        {
            get
            {
                return _fax.Else(GetMainAddress(x => x.Fax));
            }
            set
            {
                _fax = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string Titel
        {
            get
            {
                return _titel.Else(GetMainAddress(x => x.Titel));
            }
            set
            {
                _titel = value;
                LogAddressInvoke();
            }
        }
        [NotMapped]
        public string Vorname
        {
            get
            {
                return _vorname.Else(GetMainAddress(x => x.Vorname));
            }
            set
            {
                _vorname = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string Name
        {
            get
            {
                return _name.Else(GetMainAddress(x => x.Name));
            }
            set
            {
                _name = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string Strasse
        {
            get
            {
                return _strasse.Else(GetMainAddress(x => x.Strasse));
            }
            set
            {
                _strasse = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string Plz
        {
            get
            {
                return _plz.Else(GetMainAddress(x => x.Plz));
            }
            set
            {
                _plz = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string Ort
        {
            get
            {
                return _ort.Else(GetMainAddress(x => x.Ort));
            }
            set
            {
                _ort = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public string Firma
        {
            get
            {
                return _firma.Else(GetMainAddress(x => x.Firma));
            }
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
            get
            {
                return _countryName.Else(GetMainAddress(x => x.CountryName));
            }
            set
            {
                _countryName = value;
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public ILand Country => Helper.GetDbContext<JtlWawiDbContext>(this)?.EfCountries.SingleOrDefault(x => x.ISO == Iso);

        [NotMapped]
        public string CountryIso
        {
            get
            {
                return _countryIso.Else(GetMainAddress(x => x.CountryIso));
            }
            set
            {
                _countryIso = value;
                LogAddressInvoke();
            }
        }

        private void LogAddressInvoke(
            [System.Runtime.CompilerServices.CallerMemberName]
        string memberName = null,
            [System.Runtime.CompilerServices.CallerFilePath]
        string sourceFilePath = null,
            [System.Runtime.CompilerServices.CallerLineNumber]
        int sourceLineNumber = 0)
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "Setter from Address invoked. {0}. LineNumber: {2}, File: {1}", memberName, sourceFilePath, sourceLineNumber);
        }


        [NotMapped]
        public bool Drittland { get; set; }

        private Address LoadMainAddress()
        {
            var db = Helper.GetDbContext<JtlWawiDbContext>(this);
            if (db == null)
                logger.WarnFormat(CultureInfo.CurrentCulture,
                    "Es konnte für den Kunden kein DB Context gezogen werden. KdNR: {0}, Id: {1}",
                    Kundennummer, KundeId);
            var adr = db?.Addresses.FirstOrDefault(x => x.Standard && x.Typ == (NCustomerAddressType)1 && x.KundeId == KundeId);

            if (adr == null)
                logger.WarnFormat(CultureInfo.CurrentCulture,
                    "Es konnte für den Kunden keine Adresse gefunden werden. KdNr: {0}, Id: {1}",
                    Kundennummer, KundeId);
            return adr;
        }
    }
    #endregion
}
