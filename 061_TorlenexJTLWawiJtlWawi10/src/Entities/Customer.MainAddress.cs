namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Catel;
    using Common.Logging;
    using Extensions;
    using JTLWawi.Modell;
    using JTLWawi.Modell.V104000.CustomerManagement;
    using Modell.V100000;
    using Storage;
    using Utils.Value;
    using Wawi.Interface.Setup;

    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class Customer : IKunde104000
    {
        /// <summary>
        /// Das sind die mit der Standard Adresse vom Kunden zusammen gewobbelten Eigenschaften.
        /// 
        /// Was hier fehlt ist die schreibende Seite. Also man muss jetzt schon direkt auf
        /// die Adresse zugreifen um die zu Verändern.
        /// </summary>
        #region Adress Proxies

        private T GetMainAddress<T>(Func<Address, T> function)
        {
            try
            {
                if (KundeId == 0)
                {
                    logger.DebugFormat("GetMainAddress without CustomerId");
                    return default(T);
                }

                if (_address == null || _address.IsValueCreated && _address.Value == null)
                {
                    _address = new Lazy<Address>(() =>
                    {
                        var dbContext = this.GetDbContext<JtlWawiDbContext>();
                        if (dbContext == null)
						{
                            logger.WarnFormat("Es konnte für den Kunden kein DB Context gezogen werden. KdNR: {0}, Id: {1}", Kundennummer, KundeId);
						}

                        var adresse = dbContext?.Addresses.FirstOrDefault(x => x.Standard && x.Typ == EfAddressTypes.Rechnung && x.KundeId == KundeId);
						if (adresse == null)
						{
                            logger.WarnFormat("Es konnte für den Kunden keine Adresse gefunden werden. KdNr: {0}, Id: {1}", Kundennummer, KundeId);
						}
						return adresse;
                    });
                }

                if (_address.Value == null)
                {
                    logger.WarnFormat("Fehler, Beim Abruf eines Kunden, konnte kein Haupt Adresse ermittelt werden. KdNr: {0}, Id: {1}", Kundennummer, KundeId);
                    return default(T);
                }

                return function(_address.Value);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Fehler bei Der Ermittlung der Rechnungs / Hauptadresse des Kunden. KdNr: {0} Message: {1}", ex, Kundennummer, ex.Flatten());
                return default(T);
            }
        }

        #endregion

        [NotMapped]
        public string ZHaenden { get; set; }

        #region Adress Properties

        /// <summary>
        /// Setze die Properties als May.
        /// </summary>
        [NotMapped]
        private May<string> _postId;

        [NotMapped]
        public string PostId
        {
            get { return _postId.Else(GetMainAddress(x => x.PostId)); }
            set
            {
                _postId = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _adressZusatz;

        [NotMapped]
        public string AdressZusatz
        {
            get { return _adressZusatz.Else(GetMainAddress(x => x.AdressZusatz)); }
            set
            {
                _adressZusatz = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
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
            get { return _mobil.Else(GetMainAddress(x => x.Mobil)); }
            set
            {
                _mobil = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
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
            get { return _ustId.Else(GetMainAddress(x => x.UstId)); }
            set
            {
                _ustId = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _zusatz;

        [NotMapped]
        public string Zusatz
        {
            get { return _zusatz.Else(GetMainAddress(x => x.Zusatz)); }
            set
            {
                _zusatz = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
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
            get { return _eMail.Else(GetMainAddress(x => x.Mail)); }
            set
            {
                _eMail = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _anrede;

        [NotMapped]
        public string Anrede
        {
            get { return _anrede.Else(GetMainAddress(x => x.Anrede)); }
            set
            {
                _anrede = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _bundesland;

        [NotMapped]
        public string Bundesland
        {
            get { return _bundesland.Else(GetMainAddress(x => x.Bundesland)); }
            set
            {
                _bundesland = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private string _status;

        [NotMapped]
        public string Status
        {
            get { return _status; }
            set
            {
                _status = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _tel;

        [NotMapped]
        public string Tel
        {
            get { return _tel.Else(GetMainAddress(x => x.Tel)); }
            set
            {
                _tel = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _fax;

        [NotMapped]
        public string Fax
        {
            get { return _fax.Else(GetMainAddress(x => x.Fax)); }
            set
            {
                _fax = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _titel;

        [NotMapped]
        public string Titel
        {
            get { return _titel.Else(GetMainAddress(x => x.Titel)); }
            set
            {
                _titel = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _vorname;

        [NotMapped]
        public string Vorname
        {
            get { return _vorname.Else(GetMainAddress(x => x.Vorname)); }
            set
            {
                _vorname = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _name;

        [NotMapped]
        public string Name
        {
            get { return _name.Else(GetMainAddress(x => x.Name)); }
            set
            {
                _name = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _strasse;

        [NotMapped]
        public string Strasse
        {
            get { return _strasse.Else(GetMainAddress(x => x.Strasse)); }
            set
            {
                _strasse = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _plz;

        [NotMapped]
        public string Plz
        {
            get { return _plz.Else(GetMainAddress(x => x.Plz)); }
            set
            {
                _plz = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _ort;

        [NotMapped]
        public string Ort
        {
            get { return _ort.Else(GetMainAddress(x => x.Ort)); }
            set
            {
                _ort = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        private May<string> _firma;

        [NotMapped]
        public string Firma
        {
            get { return _firma.Else(GetMainAddress(x => x.Firma)); }
            set
            {
                _firma = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public IEnumerable<IKundenAttribute> Attribute { get; }

        #endregion Address Properties

        #region LandProperties und Wobbles

        [NotMapped]
        private May<string> _countryName;

        [NotMapped]
        public string CountryName
        {
            get { return _countryName.Else(GetMainAddress(x => x.CountryName)); }
            set
            {
                _countryName = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        [NotMapped]
        public ILand Country
        {
            get
            {
                return this.GetDbContext<JtlWawiDbContext>()
                           .EfCountries.SingleOrDefault(x => x.ISO == Iso);
            }
        }

        [NotMapped]
        private May<string> _countryIso;

        [NotMapped]
        public string CountryIso
        {
            get { return _countryIso.Else(GetMainAddress(x => x.CountryIso)); }
            set
            {
                _countryIso = value;
                // Das ist eine unklare Stelle, es gibt hier einige ungeklährte Zuweisungen vom WawiModell.
                // Da wir aber eh mehr in Richtung Bindingliste wollen ist das Ok.
                // Ansonsten gerne mal genauer anschauen.
                LogAddressInvoke();
            }
        }

        private void LogAddressInvoke([CallerMemberName] string memberName = null, [CallerFilePath] string sourceFilePath = null, [CallerLineNumber] int sourceLineNumber = 0)
        {
            logger.DebugFormat("Setter from Address invoked. {0}. LineNumber: {2}, File: {1}", memberName, sourceFilePath, sourceLineNumber);
        }

        #endregion


        [NotMapped]
        public bool Drittland { get; set; }

        /// <summary>
        /// Get an instance of the logger.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(Customer));

        /// <summary>
        /// Benutze die Einzeltaktsache um die Datenbankabhängige Default Adresse vom Kunden dynamisch einzufügen.
        /// Hierbei kommt die Lazy Initialisierung zum Tragen, das erzeugt einen zusätzliche Komplexität.
        /// </summary>
        private Lazy<Address> _address;

        /// <summary>
        /// Erzeuge ein Kopiermuster für Lieferadressen vom Kunden.
        /// </summary>
        /// <returns></returns>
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
                Vorname = Vorname
            };
        }

        /// <summary>
        /// Erzeuge ein Kopiermuster für Rechnungsadressen vom Kunden.
        /// </summary>
        /// <returns></returns>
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
                PostId = PostId
            };
        }

        /// <summary>
        /// Reset the Expression Cache that is used in the Kunde.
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
    }
}
