using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using DelegateDecompiler;
using System.Linq;
using System.Globalization;
using System.Runtime.CompilerServices;
using Catel;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V104000.CustomerManagement;
using Torlenex.Utils.Value;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using ILieferadresse = Torlenex.JTLWawi.Modell.ILieferadresse;
using IRechnungsAdresse = Torlenex.JTLWawi.Modell.IRechnungsAdresse;
using ILand = Torlenex.JTLWawi.Modell.ILand;

// ReSharper disable UseDeconstructionOnParameter
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
#pragma warning disable 1591

	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class Customer : EfBaseEntity, IKunde100000, IKunde104000
	{
    	private static readonly ILog logger = LogManager.GetLogger(typeof(Customer));

		public int KundeId {get; set; } // kId (Primary key)
		public int? InetKundenId {get; set; } // kInetKunde
		public int? KundenKategorieId {get; set; } // kKundenKategorie
		public string Kundennummer {get; set; } // cKundenNr (Length: 50)
		public DateTime? Erstellt {get; set; } // dErstellt
		public decimal Rabatt {get; set; } // fRabatt
		public bool Newsletter {get; set; } // nNewsletter
		public string EbayName {get; set; } // cEbayName (Length: 50)
		public int? BuyerId {get; set; } // cBuyerId (Length: 50)
		public string Geburtstag {get; set; } // dGeburtstag (Length: 10)
		public string Www {get; set; } // cWWW (Length: 50)
		public bool Sperre {get; set; } // nSperre
		public int? KundengruppenId {get; set; } // kKundengruppe
		public int? Zahlungsziel {get; set; } // nZahlungsziel
		public int? SprachId {get; set; } // kSprache
		public string Herkunft {get; set; } // cHerkunft (Length: 20)
		public bool KassenKunde {get; set; } // cKassenKunde (Length: 1)
		public string HandelsregisterNummer {get; set; } // cHandelsregNummer (Length: 50)
		public int? ZahlungsartId {get; set; } // kZahlungsart
		public int? Debitorennr {get; set; } // cDebitorenNr (Length: 20)
		public string SteuerNr {get; set; } // cSteuerNr (Length: 20)
		public int? Kreditlimit {get; set; } // nKreditlimit
		public int? KundenDrucktextId {get; set; } // kKundenDrucktext
		public bool Mahnstopp {get; set; } // nMahnStop
		public int Mahnrhythmus {get; set; } // nMahnrhythmus
		public byte FirmaId {get; set; } // kFirma
		public decimal? Provision {get; set; } // fProvision
		public bool Vertreter {get; set; } // nVertreter
		public decimal Skonto {get; set; } // fSkonto
		public int SkontoInTagen {get; set; } // nSkontoInTagen
		public byte[] Rowversion { get; set; } // rowversion (Length: 8)

		public virtual ICollection<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings { get; set; } // FulfillmentNetwork_ShippingMethodMapping.FK_FulfillmentNetwork_ShippingMethodMapping_tKunde
		public virtual ICollection<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; } // Ticketsystem_Ticket.FK_Ticketsystem_Ticket_tKunde
		public virtual ICollection<Verkauf_Auftrag> Verkauf_Auftrags { get; set; } // Verkauf_Auftrag.FK_Verkauf_Auftrag_tKunde
		public virtual ICollection<Verkauf_AuftragAdresse> Verkauf_AuftragAdresses { get; set; } // Verkauf_AuftragAdresse.FK_Verkauf_AuftragAdresse_tKunde
		public virtual ICollection<Verkauf_ExterneRechnung> Verkauf_ExterneRechnungs { get; set; } // Verkauf_ExterneRechnung.FK_Verkauf_ExterneRechnung_tKunde
		// Reverse navigationssssss

		/// <summary>
		/// Creates an instance of Customer class.
		/// </summary>
		public Customer() {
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

		[NotMapped]
		ISpracheUsed IKunde.Sprache => Sprache;

		public virtual EfLanguage Sprache { get; set; } // FK_tKunde_tSprache
		[NotMapped]
		IEnumerable<IAdresse> IKunde.Adressen => _wrapperAdressen ?? (_wrapperAdressen = new CastCollection<IAdresse, Address>(Adressen));

		public virtual ICollection<Address> Adressen {
			get => _adressen ?? (_adressen = new HashSet<Address>());
		}
		private ICollection<Address> _adressen;
		private ICollection<IAdresse> _wrapperAdressen;

		[NotMapped]
		[Computed]
		public string Iso
		{
			get => CountryIso;
			set => CountryIso = value;
		}

		[NotMapped]
		IKundenGruppe IKunde.Kundengruppe => Kundengruppe;
		public virtual EfCustomerGroup Kundengruppe { get; set; } // FK_tKunde_tKundengruppe
		[NotMapped]
		IKundenKategorie IKunde.KundenKategorie => KundenKategorie;
		public virtual CustomerCategory KundenKategorie { get; set; } // FK_tKunde_tKundenKategorie

		[NotMapped]
		[Computed]
		public string Land
		{
			get => CountryName;
			set => CountryName = value;
		}
		[NotMapped]
		IZahlungsArt IKunde.ZahlungsArt => ZahlungsArt;
		public virtual PaymentMethod ZahlungsArt { get; set; } // FK_tKunde_tZahlungsart
		[NotMapped]
		IEnumerable<IAnsprechpartner> IKunde.Ansprechpartner => _wrapperAnsprechpartner ?? (_wrapperAnsprechpartner = new CastCollection<IAnsprechpartner, Contact>(this.Ansprechpartner));

		public virtual ICollection<Contact> Ansprechpartner {
			get => _ansprechpartner ?? (_ansprechpartner = new HashSet<Contact>());
		}
		private ICollection<Contact> _ansprechpartner;
		private ICollection<IAnsprechpartner> _wrapperAnsprechpartner;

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

		#region May: Address

		private May<string> _postId;
		private May<string> _adressZusatz;
		private May<string> _mobil;
		private May<string> _zusatz;
		private May<string> _eMail;
		private May<string> _anrede;
		private May<string> _bundesland;
		private May<string> _tel;
		private May<string> _fax;
		private May<string> _titel;
		private May<string> _countryIso;
		private May<string> _countryName;
		private May<string> _firma;
		private May<string> _ort;
		private May<string> _plz;
		private May<string> _strasse;
		private May<string> _vorname;
		private May<string> _name;

		[NotMapped] public string ZHaenden { get; set; }
		[NotMapped] public string PostId { get => May.Else(_postId, GetMainAddress(x => x.PostId)); set { _postId = value; LogAddressInvoke(); } }
		[NotMapped] public string AdressZusatz { get => May.Else(_adressZusatz, GetMainAddress(x => x.AdressZusatz)); set { _adressZusatz = value; LogAddressInvoke(); } }
		[NotMapped] public bool Aktiv { get; set; }
		[NotMapped] public string Mobil { get => May.Else(_mobil, GetMainAddress(x => x.Mobil)); set { _mobil = value; LogAddressInvoke(); } }
		[NotMapped] public bool Haendler { get; set; }

		private May<string> _ustId;
		[NotMapped] public string UstId { get => May.Else(_ustId, GetMainAddress(x => x.UstId)); set { _ustId = value; LogAddressInvoke(); } }

		[NotMapped] public string Zusatz { get => May.Else(_zusatz, GetMainAddress(x => x.Zusatz)); set { _zusatz = value; LogAddressInvoke(); } }
		[NotMapped] public string Anmerkung { get; set; }
		[NotMapped] public string EMail { get => May.Else(_eMail, GetMainAddress(x => x.Mail)); set { _eMail = value; LogAddressInvoke(); } }
		[NotMapped] public string Anrede { get => May.Else(_anrede, GetMainAddress(x => x.Anrede)); set { _anrede = value; LogAddressInvoke(); } }
		[NotMapped] public string Bundesland { get => May.Else(_bundesland, GetMainAddress(x => x.Bundesland)); set { _bundesland = value; LogAddressInvoke(); } }

		private string _status;
		[NotMapped] public string Status { get => _status; set { _status = value; LogAddressInvoke(); } }


		[NotMapped] public string Tel { get => May.Else(_tel, GetMainAddress(x => x.Tel)); set { _tel = value; LogAddressInvoke(); } }
		[NotMapped] public string Fax { get => May.Else(_fax, GetMainAddress(x => x.Fax)); set { _fax = value; LogAddressInvoke(); } }
		[NotMapped] public string Titel { get => May.Else(_titel, GetMainAddress(x => x.Titel)); set { _titel = value; LogAddressInvoke(); } }
		[NotMapped] public string Vorname { get => May.Else(_vorname, GetMainAddress(x => x.Vorname)); set { _vorname = value; LogAddressInvoke(); } }
		[NotMapped] public string Name { get => May.Else(_name, GetMainAddress(x => x.Name)); set { _name = value; LogAddressInvoke(); } }
		[NotMapped] public string Strasse { get => May.Else(_strasse, GetMainAddress(x => x.Strasse)); set { _strasse = value; LogAddressInvoke(); } }
		[NotMapped] public string Plz { get => May.Else(_plz, GetMainAddress(x => x.Plz)); set { _plz = value; LogAddressInvoke(); } }
		[NotMapped] public string Ort { get => May.Else(_ort, GetMainAddress(x => x.Ort)); set { _ort = value; LogAddressInvoke(); } }
		[NotMapped] public string Firma { get => May.Else(_firma, GetMainAddress(x => x.Firma)); set { _firma = value; LogAddressInvoke(); } }
		[NotMapped] public IEnumerable<IKundenAttribute> Attribute { get; }

		[NotMapped] public string CountryName { get => May.Else(_countryName, GetMainAddress(x => x.CountryName)); set { _countryName = value; LogAddressInvoke(); } }
		[NotMapped]	public ILand Country => Helper.GetDbContext<JtlWawiDbContext>(this)?.EfCountries.SingleOrDefault(x => x.ISO == this.Iso);
		[NotMapped] public string CountryIso { get => May.Else(_countryIso, GetMainAddress(x => x.CountryIso)); set { _countryIso = value; LogAddressInvoke(); } }

		private void LogAddressInvoke([CallerMemberName] string memberName = null, [CallerFilePath] string sourceFilePath = null,	[CallerLineNumber] int sourceLineNumber = 0)
		{
			logger.DebugFormat(CultureInfo.CurrentCulture, "Setter from Address invoked. {0}. LineNumber: {2}, File: {1}", memberName, sourceFilePath, sourceLineNumber);
		}


		[NotMapped] public bool Drittland { get; set; }

		[NotMapped] public ILieferadresse Deliveryaddress { get; set; }
		[NotMapped] public IRechnungsAdresse Invoice { get; set; }

		public ILieferadresse CreateDeliveryAddress()
		{
			return new DeliveryAddress
			{
				KundeId = this.KundeId,
				Firma = this.Firma,
				Anrede = this.Anrede,
				AdressZusatz = this.AdressZusatz,
				Bundesland = this.Bundesland,
				Fax = this.Fax,
				Land = this.Land,
				Iso = this.Iso,
				Mail = this.EMail,
				Mobil = this.Mobil,
				Name = this.Name,
				Ort = this.Ort,
				Plz = this.Plz,
				PostId = this.PostId,
				Strasse = this.Strasse,
				Tel = this.Tel,
				Titel = this.Titel,
				Zusatz = this.Zusatz,
				Vorname = this.Vorname
			};
		}

		public IRechnungsAdresse CreateInvoiceAddress()
		{
			return new InvoiceAddress
			{
				KundenNr = this.Kundennummer,
				KundeId = this.KundeId,
				AdressZusatz = this.AdressZusatz,
				Anrede = this.Anrede,
				Mail = this.EMail,
				Bundesland = this.Bundesland,
				Zusatz = this.Zusatz,
				Fax = this.Fax,
				Ort = this.Ort,
				Titel = this.Titel,
				Firma = this.Firma,
				Name = this.Name,
				Iso = this.Iso,
				Land = this.Land,
				Mobil = this.Mobil,
				Plz = this.Plz,
				Strasse = this.Strasse,
				Tel = this.Tel,
				Vorname = this.Vorname,
				PostId = this.PostId
			};
		}

		#endregion

		internal void Reset()
		{
			_postId = (May<string>) null;
			_adressZusatz = (May<string>) null;
			_mobil = (May<string>) null;
			_zusatz = (May<string>) null;
			_eMail = (May<string>) null;
			_anrede = (May<string>) null;
			_bundesland = (May<string>) null;
			_tel = (May<string>) null;
			_fax = (May<string>) null;
			_titel = (May<string>) null;
			_countryIso = (May<string>) null;
			_countryName = (May<string>) null;
			_firma = (May<string>) null;
			_ort = (May<string>) null;
			_plz = (May<string>) null;
			_strasse = (May<string>) null;
			_vorname = (May<string>) null;
			_name = (May<string>) null;
			_ustId = (May<string>) null;
		}

		[CanBeNull]
        private Lazy<Address> _address;

		private T GetMainAddress<T>(Func<Address, T> function)
		{
			try
			{

				if (this.KundeId == 0)
				{
					logger.DebugFormat(CultureInfo.CurrentCulture, "GetMainAddress without CustomerId");
					return default;
				}

				if (_address == null || (_address.IsValueCreated && _address.Value == null))
					_address = new Lazy<Address>(() =>
					{
						var db = Helper.GetDbContext<JtlWawiDbContext>(this);
						if (db == null)
							logger.WarnFormat(CultureInfo.CurrentCulture, "Es konnte für den Kunden kein DB Context gezogen werden. KdNR: {0}, Id: {1}", this.Kundennummer, this.KundeId);

						var address = db?.Addresses.FirstOrDefault(x => x.Standard && (int)x.Typ == 1 && x.KundeId == this.KundeId);

						if (address == null)
						{
							logger.WarnFormat(CultureInfo.CurrentCulture, "Es konnte für den Kunden keine Adresse gefunden werden. KdNr: {0}, Id: {1}", this.Kundennummer, this.KundeId);
						}

						return address;
					});

				if (_address.Value == null)
				{
					logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, Beim Abruf eines Kunden, konnte kein Haupt Adresse ermittelt werden. KdNr: {0}, Id: {1}", this.Kundennummer, this.KundeId);
					return default;
				}

				return function(_address.Value);
			}
			catch (Exception e)
			{
				logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei Der Ermittlung der Rechnungs / Hauptadresse des Kunden. KdNr: {0} Message: {1}", e, this.Kundennummer, e.Flatten());
				return default;
			}
		}

	}
#pragma warning restore 1591
}
