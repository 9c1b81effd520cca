/*
 * Describes a payment with amount, date, note and flags. It is linked to an order, a payment
 * method and a user through nullable ids.
 */
using System;

namespace Torlenex.JTLWawi.Modell
{
    public interface IZahlung : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int ZahlungsId { get; set; }
        string Name { get; set; }
        DateTime? Datum { get; set; }
        decimal Betrag { get; set; }
        int? BestellungsId { get; set; }
        bool Anzahlung { get; set; }
        string Hinweis { get; set; }
        int? ZahlungsArtId { get; set; }
        bool KeinExport { get; set; }
        string SkrManuell { get; set; }
        /// <summary>
        /// ZahlungsArt and Bestellung are read-only here while User is settable, so the first two
        /// change only through their ids.
        /// </summary>
        IZahlungsArt ZahlungsArt { get; }
        IBestellung Bestellung { get; }
        int? BenutzerId { get; set; }
        IBenutzer User { get; set; }
    }
}
