/*
 * Declares a supplier entity with contact, address and ordering data, such as supplier number,
 * delivery time, currency and dropshipping flag. Country is a read-only navigation, while
 * CountryName and CountryIso can be set. Separate Land and Iso strings also sit alongside them.
 * Ansprechpartner is exposed only as a read-only collection.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Lieferant.
    /// </summary>
    public interface ILieferant : IEntity, ICreateableEntity
    {
        ILand Country { get; }
        string CountryName { get; set; }
        string CountryIso { get; set; }
        IEnumerable<IAnsprechpartner> Ansprechpartner { get; }
        bool Aktiv { get; set; }
        string CustomerNumberAtSupplier { get; set; }
        bool Dropshipping { get; set; }
        string EMail { get; set; }
        DateTime? Erstellt { get; set; }
        string Fax { get; set; }
        string Firma { get; set; }
        string Iso { get; set; }
        string Kontakt { get; set; }
        string Land { get; set; }
        int LieferantId { get; set; }
        string LieferantNummer { get; set; }
        int? Lieferzeit { get; set; }
        string Nachname { get; set; }
        string Ort { get; set; }
        string Plz { get; set; }
        int? SprachId { get; set; }
        string Status { get; set; }
        string Strasse { get; set; }
        string TelZentralle { get; set; }
        string UstId { get; set; }
        string Vorname { get; set; }
        string WaehrungIso { get; set; }
        string Www { get; set; }
    }
}
