/*
 * Describes a customer with contact, address, tax and payment fields, a string-keyed attribute
 * store, and factories for delivery and invoice addresses. Foreign keys such as SprachId,
 * KundengruppenId, KundenKategorieId and ZahlungsartId are nullable and settable. Sprache,
 * Kundengruppe, KundenKategorie and ZahlungsArt have only getters. Country data appears three
 * ways: CountryName and CountryIso are settable strings, and Country is a getter-only ILand.
 */
namespace Torlenex.JTLWawi.Modell
{
    using System;
	using System.Collections.Generic;
    using System.ComponentModel;

    // Interface für Modell_Kunde
    public interface IKunde : IEntity, ICreateableEntity
	{
	    System.Nullable<int> SprachId { get; set; }
	    ISpracheUsed Sprache { get; }
        IEnumerable<IAdresse> Adressen { get; }
	    string AdressZusatz { get; set; }
	    bool Aktiv { get; set; }
	    string Anmerkung { get; set; }
	    string Anrede { get; set; }
	    string Bundesland { get; set; }
	    System.Nullable<int> BuyerId { get; set; }
	    System.Nullable<int> Debitorennr { get; set; }
	    bool Drittland { get; set; }
	    string EbayName { get; set; }
	    string EMail { get; set; }
	    System.Nullable<System.DateTime> Erstellt { get; set; }
	    string Fax { get; set; }
	    string Firma { get; set; }
	    string Geburtstag { get; set; }
        /// <summary>
        /// Haendler is obsolete with only a message and no error flag, so using it produces a
        /// warning but still compiles.
        /// </summary>
        [Obsolete("Wird über die Kundengruppe")] bool Haendler { get; set; }
	    string Herkunft { get; set; }
        string HandelsregisterNummer { get; set; }

        /// <summary>
        /// Ansprechpartner and Attribute are obsolete with the error flag false and are hidden from
        /// default completion lists by EditorBrowsableState.Advanced. Attribute values stay
        /// reachable through the key-based methods further down.
        /// </summary>
        [Obsolete("Bitte direkt über den Service zugreifen. Will be treated as an error from version 2.22.0. Will be removed in version 3.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IEnumerable<IAnsprechpartner> Ansprechpartner { get; }
        [Obsolete("Bitte direkt über den Service zugreifen. Will be treated as an error from version 2.22.0. Will be removed in version 3.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IEnumerable<IKundenAttribute> Attribute { get; }
        System.Nullable<int> InetKundenId { get; set; }
	    bool KassenKunde { get; set; }
	    System.Nullable<int> Kreditlimit { get; set; }
	    int KundeId { get; set; }
	    System.Nullable<int> KundengruppenId { get; set; }
        IKundenGruppe Kundengruppe { get; }
        System.Nullable<int> KundenKategorieId { get; set; }
        IKundenKategorie KundenKategorie { get; }
	    string Kundennummer { get; set; }
	    string Mobil { get; set; }
	    string Name { get; set; }
	    bool Newsletter { get; set; }
	    string Ort { get; set; }
	    string Plz { get; set; }
        string PostId { get; set; }
	    decimal Rabatt { get; set; }
	    bool Sperre { get; set; }
	    string Status { get; set; }
	    string SteuerNr { get; set; }
	    string Strasse { get; set; }
	    string Tel { get; set; }
	    string Titel { get; set; }
	    string UstId { get; set; }
	    string Vorname { get; set; }
	    string Www { get; set; }
	    System.Nullable<int> ZahlungsartId { get; set; }
        IZahlungsArt ZahlungsArt { get; }
        System.Nullable<int> Zahlungsziel { get; set; }
	    string ZHaenden { get; set; }
	    string Zusatz { get; set; }
        
        string CountryName { get; set; }
        ILand Country { get; }

        string CountryIso { get; set; }

        /// <summary>
        /// Factory methods returning an ILieferadresse and an IRechnungsAdresse; an ILieferadresse
        /// can in turn produce an IAdresse through CreateCustomerAddress.
        /// </summary>
        ILieferadresse CreateDeliveryAddress();
        IRechnungsAdresse CreateInvoiceAddress();

        /// <summary>
        /// This is the same key-based attribute contract as in IBestellung and IKundenGruppe. The
        /// generic GetAttribute returns a nullable T. Both generic overloads accept an optional
        /// IFormatProvider that defaults to null.
        /// </summary>
        bool ExistAttribute(string key);
        void SetAttribute(string key, string value);
        string GetAttribute(string key);
        T? GetAttribute<T>(string key, IFormatProvider provider = null) where T : struct, IConvertible;
        void SetAttribute<T>(string key, T? value, IFormatProvider provider = null) where T : struct, IConvertible;
        bool RemoveAttribute(string key);
    }


}
