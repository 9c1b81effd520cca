namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations.Schema;
	using Ef;
	using Torlenex.Utils.Value;

	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public partial class Customer : EfBaseEntity, JTLWawi.Modell.V100000.IKunde100000
	{
		public int                  KundeId                  { get; set; } // kKunde (Primary key)
		public int?                 InetKundenId             { get; set; } // kInetKunde
		public int?                 KundenKategorieId        { get; set; } // kKundenKategorie
		public string               Kundennummer             { get; set; } // cKundenNr (length: 10)
		public System.DateTime?     Erstellt                 { get; set; } // dErstellt
		public decimal              Rabatt                   { get; set; } // fRabatt
		public bool                 Newsletter               { get; set; } // cNewsletter (length: 1)
		public string               EbayName                 { get; set; } // cEbayName (length: 1)
		public int?                 BuyerId                  { get; set; } // nBuyerID
		public string               Geburtstag               { get; set; } // dGeburtstag (length: 50)
		public string               Www                      { get; set; } // cWWW (length: 250)
		public bool                 Sperre                   { get; set; } // cSperre (length: 1)
		public int?                 KundengruppenId          { get; set; } // kKundengruppe
		public int?                 Zahlungsziel             { get; set; } // nZahlungsziel
		public int?                 SprachId                 { get; set; } // kSprache
		public string               Herkunft                 { get; set; } // cHerkunft (length: 10)
		public bool                 KassenKunde              { get; set; } // cKassenKunde (length: 1)
		public string               HandelsregisterNummer    { get; set; } // cHRNummer (length: 60)
		public int?                 ZahlungsartId            { get; set; } // kZahlungsart
		public int?                 Debitorennr              { get; set; } // nDebitorennr
		public string               SteuerNr                 { get; set; } // cSteuerNr (length: 50)
		public int?                 Kreditlimit              { get; set; } // nKreditlimit
		public int?                 KundenDrucktextId        { get; set; } // kKundenDrucktext
		public bool                 Mahnstopp                { get; set; } // nMahnstopp
		public int                  Mahnrhythmus             { get; set; } // nMahnrhythmus
		public byte                 FirmaId                  { get; set; } // kFirma
		public decimal? 			Provision                { get; set; } // fProvision
		public bool 				Vertreter                { get; set; } // cVertreter (length: 1)
		public decimal              Skonto                   { get; set; } // fSkonto
		public int                  SkontoInTagen            { get; set; } // nSkontoInTagen
		public byte[]               Rowversion               { get; set; } // rowversion

		public virtual ICollection<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings { get; set; } // FulfillmentNetwork_ShippingMethodMapping.FK_FulfillmentNw_SM_MT_Customer
		public virtual ICollection<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; } // Ticketsystem_Ticket.FK_Ticketsystem_Ticket_Customer
		public virtual ICollection<Verkauf_Auftrag> Verkauf_Auftrags { get; set; } // Verkauf_Auftrag.FK_Verkauf_Auftrag_Customer
		public virtual ICollection<Verkauf_AuftragAdresse> Verkauf_AuftragAdresses { get; set; } // Verkauf_AuftragAdresse.FK_Verkauf_AuftragAdresse_Customer
		public virtual ICollection<Verkauf_ExterneRechnung> Verkauf_ExterneRechnungs { get; set; } // Verkauf_ExterneRechnung.FK_Verkauf_ExterneRechnung_Customer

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
			Verkauf_Auftrags = new HashSet<Verkauf_Auftrag>();
			Verkauf_AuftragAdresses = new HashSet<Verkauf_AuftragAdresse>();
			Verkauf_ExterneRechnungs = new HashSet<Verkauf_ExterneRechnung>();
			FulfillmentNetwork_ShippingMethodMappings = new HashSet<FulfillmentNetwork_ShippingMethodMapping>();
			Ticketsystem_Tickets = new HashSet<Ticketsystem_Ticket>();
			InitializePartial();
		}

		private void InitializePartial()
		{
			// Die Hauptadresse wird sofort gezogen.
			// Das ist der Einfachheit für die Last die Defaultsache. Die Default Adresse sollte möglichst immer
			// gezogen werden, auch wenn man sie nicht immer braucht.
			GetMainAddress( x => x.KundeId );
		}

		#region IKunde
		
		[NotMapped]
		JTLWawi.Modell.ISpracheUsed JTLWawi.Modell.IKunde.Sprache
		{
			get { return Sprache; }
		}

		public virtual EfLanguage Sprache { get; set; }

		#region Adressen

		[NotMapped]
		IEnumerable<JTLWawi.Modell.IAdresse> JTLWawi.Modell.IKunde.Adressen
		{
			get
			{
				return _wrapperAdressen ??
					  (_wrapperAdressen = new CastCollection<JTLWawi.Modell.IAdresse, Address>(Adressen));
			}
		}

		public virtual ICollection<Address> Adressen
		{
			get { return _adressen ?? (_adressen = new HashSet<Address>()); }
		}

		private ICollection<Address> _adressen;

		private ICollection<JTLWawi.Modell.IAdresse> _wrapperAdressen;

		#endregion
		
		[NotMapped]
		[DelegateDecompiler.Computed]
		public string Iso
		{
			get { return CountryIso; }
			set { CountryIso = value; }
		}

		[NotMapped]
		JTLWawi.Modell.IKundenGruppe JTLWawi.Modell.IKunde.Kundengruppe
		{
			get { return Kundengruppe; }
		}

		public virtual EfCustomerGroup Kundengruppe { get; set; }


		[NotMapped]
		JTLWawi.Modell.IKundenKategorie JTLWawi.Modell.IKunde.KundenKategorie
		{
			get { return KundenKategorie; }
		}

		public virtual CustomerCategory KundenKategorie { get; set; }
		
		[NotMapped]
		[DelegateDecompiler.Computed]
		public string Land
		{
			get { return CountryName; }
			set { CountryName = value; }
		}

		[NotMapped]
		JTLWawi.Modell.IZahlungsArt JTLWawi.Modell.IKunde.ZahlungsArt
		{
			get { return ZahlungsArt; }
		}

		public virtual PaymentMethod ZahlungsArt { get; set; }


		[NotMapped]
		IEnumerable<JTLWawi.Modell.IAnsprechpartner> JTLWawi.Modell.IKunde.Ansprechpartner
		{
			get
			{
				return _wrapperAnsprechpartner ??
					  (_wrapperAnsprechpartner = new CastCollection<JTLWawi.Modell.IAnsprechpartner, Contact>(Ansprechpartner));
			}
		}

		public virtual ICollection<Contact> Ansprechpartner
		{
			get { return _ansprechpartner ?? (_ansprechpartner = new HashSet<Contact>()); }
		}

		private ICollection<Contact> _ansprechpartner;
		private ICollection<JTLWawi.Modell.IAnsprechpartner> _wrapperAnsprechpartner;

		private ICollection<JTLWawi.Modell.IKundenAttribute> _wrapperAttribute;

		[NotMapped]
		JTLWawi.Modell.IKundenDrucktext JTLWawi.Modell.V100000.IKunde100000.KundenDrucktext
		{
			get { return KundenDrucktext; }
		}

		[NotMapped]
		[DelegateDecompiler.Computed]
		public int Mahnrhytmus
		{
			get { return Mahnrhythmus; }
			set { Mahnrhythmus = value; }
		}

		public virtual CustomerPrintText KundenDrucktext { get; set; }

		#endregion
	}
}
