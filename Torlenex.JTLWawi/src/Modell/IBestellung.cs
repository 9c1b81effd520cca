/*
 * Describes an order as a flat set of column-like properties, with a string-keyed attribute store
 * and read-only navigation properties for related entities. Most relations appear twice: a
 * settable id such as KundeId, LieferAdressId, RechnungsId or SplitBestellungsId, and a
 * getter-only object such as Kunde, LieferAdress, Rechnung or SplitBestellung. So through this
 * interface a relation is changed by its id. OrderComment and User are the exceptions, with
 * setters on both the id and the object. Nullable ids and timestamps let a link or a date be
 * absent.
 */
namespace Torlenex.JTLWawi.Modell
{
	using System;
	using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data. Linq.Mapping;
    using Torlenex.JTLWawi.Features;


	// Interface für Modell_Bestellung
	public interface IBestellung : ILanguageEntity, IEntity, ICreateableEntity
	{
	
		System.Nullable<int> AdressId { get; set; }
		string Anmerkung { get; set; }
		System.Nullable<int> BestellHinweisId { get; set; }
		string BestellNummer { get; set; }
		int BestellungsId { get; set; }
		/// <summary>
		/// Bezahlt, Gedruckt, MailVersandt, VersandMail, Versandt and ZahlungsMail are nullable
		/// timestamps, and null stands for no recorded value.
		/// </summary>
		System.Nullable<System.DateTime> Bezahlt { get; set; }
		System.Nullable<int> Color { get; set; }
		string Erloeskonto { get; set; }
		System.Nullable<System.DateTime> Erstellt { get; set; }
		decimal Faktor { get; set; }
		System.Nullable<System.DateTime> Gedruckt { get; set; }
		decimal Gutschein { get; set; }
		string IdentCode { get; set; }
		bool IGL { get; set; }
		bool Inet { get; set; }
		string ExternalOrderNumber { get; set; }
		System.Nullable<int> InetBestellungId { get; set; }
        NOrderDescriptionType BeschreibungsArt { get; set; }
        int PlatformId { get; set; }
		int KundeId { get; set; }
		System.Nullable<int> LieferAdressId { get; set; }
		System.Nullable<System.DateTime> Lieferdatum { get; set; }
		System.Nullable<int> LogistikId { get; set; }
		System.Nullable<System.DateTime> MailVersandt { get; set; }
		string ModulId { get; set; }
		decimal Rabatt { get; set; }
		System.Nullable<int> RechnungsAdressId { get; set; }
		System.Nullable<int> RechnungsId { get; set; }
		System.Nullable<int> ShopId { get; set; }
		decimal Skonto { get; set; }
		/// <summary>
		/// SplitBestellungsId points to another order of this same interface type, which is read
		/// back through SplitBestellung.
		/// </summary>
		System.Nullable<int> SplitBestellungsId { get; set; }
		string Status { get; set; }
		bool Storniert { get; set; }
        NOrderType Type { get; set; }
		string UserName { get; set; }
        NCompleteDeliveredType  KomplettAusgeliefert { get; set; }
		System.Nullable<int> VersandArtId { get; set; }
		decimal VersandBruttoPreis { get; set; }
		string VersandInfo { get; set; }
		System.Nullable<System.DateTime> VersandMail { get; set; }
		System.Nullable<System.DateTime> Versandt { get; set; }
		string Verwendungszweck { get; set; }
		string Waehrung { get; set; }
		System.Nullable<int> ZahlungsArtId { get; set; }
		System.Nullable<System.DateTime> ZahlungsMail { get; set; }
		System.Nullable<int> ZahlungsTyp { get; set; }
        System.Nullable<byte> Zahlungsziel { get; set; }
		decimal ZusatzGewicht { get; set; }
        NUStFrei UStFrei { get; set; }
        /// <summary>
        /// The attribute members work on a string key. ExistAttribute and RemoveAttribute report a
        /// bool, and the string overloads read and write raw text. The generic overloads take or
        /// return a nullable struct that implements IConvertible, with an optional IFormatProvider
        /// that defaults to null.
        /// </summary>
        bool ExistAttribute(string key);
        void SetAttribute(string key, string value);
        String GetAttribute(string name);
        /// <summary>
        /// The return type is T?, so a caller has to handle null.
        /// </summary>
        T? GetAttribute<T>(string name, IFormatProvider provider = null) where T : struct, IConvertible;
        void SetAttribute<T>(string key, T? value, IFormatProvider provider = null) where T : struct, IConvertible;
        bool RemoveAttribute(string key);
        IEnumerable<IBestellAttribute> Attribute { get; }
        IAdresse Adresse { get; }
        IBestellung SplitBestellung { get; }
        IRechnungsAdresse RechnungsAdress { get; }
        ILieferadresse LieferAdress { get; }
        IZahlungsArt ZahlungsArt { get; }
        IRechnung Rechnung { get; }
        IKunde Kunde { get; }
        IEnumerable<IBestellPos> BestellPosten { get; }
        IOrderComment OrderComment { get; set; }
        int? OrderCommentId { get; set; }
        int TextId { get; set; }

        IPlattform Platform { get; }
        /// <summary>
        /// FirmaId is a non-nullable int, so every order carries a company id, and Firma is its
        /// getter-only counterpart.
        /// </summary>
        int FirmaId { get; set; }
        IFirma Firma { get; }
        int UserId { get; set; }
        IBenutzer User { get; set; }

        /// <summary>
        /// ShipmentType has only a getter and no matching id property in this interface.
        /// </summary>
        IShipmentType ShipmentType { get; }

    }


}
