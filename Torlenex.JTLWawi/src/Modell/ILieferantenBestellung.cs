/*
 * Declares a supplier order: a header that ties a supplier, company, optional customer, delivery
 * slip and positions to order state, dates and addresses. Benutzer/BenutzerId and User/UserId form
 * two settable user pairs side by side. Status is non-nullable while DbStatus is a nullable
 * NSupplierOrderState.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität LieferantenBestellung.
    /// </summary>
    public interface ILieferantenBestellung : IEntity, ICreateableEntity
    {
        IBenutzer Benutzer { get; set; }
        int? UserId { get; set; }
        IBenutzer User { get; set; }
        /// <summary>
        /// The navigations from Firma down to the three address objects are get-only; they are
        /// changed through their id properties, such as FirmaId, LieferantId or
        /// LieferantenBestellungLaId.
        /// </summary>
        IFirma Firma { get; }
        IKunde Kunde { get; }
        ILieferant Lieferant { get; }
        ILieferschein Lieferschein { get; }
        IEnumerable<ILieferantenBestellungsPos> Posten { get; }
        NSupplierOrderState Status { get; set; }
        ILieferantenBestellungLieferAnschrift LieferAnschrift { get; }
        ILieferantenBestellungRechnungsAnschrift RechnungsAnschrift { get; }
        ILieferantenBestellungsLieferant LieferantenAdresse { get; }
        byte? AngelegtDurchWms { get; set; }
        DateTime? Angemahnt { get; set; }
        int? BenutzerId { get; set; }
        string BezugsAuftragsNummer { get; set; }
        NSupplierOrderState? DbStatus { get; set; }
        bool Deleted { get; set; }
        bool DropShipping { get; set; }
        string DruckAnmerkung { get; set; }
        string EigeneBestellnummer { get; set; }
        DateTime? Erstellt { get; set; }
        decimal Faktor { get; set; }
        int FirmaId { get; set; }
        string Fremdbelegnummer { get; set; }
        DateTime? Gedruckt { get; set; }
        DateTime? Gefaxt { get; set; }
        DateTime? Gemailt { get; set; }
        DateTime? InBearbeitung { get; set; }
        string InternerKommentar { get; set; }
        int? KundeId { get; set; }
        int? LagerId { get; set; }
        int? LieferantBestellungsLieferantId { get; set; }
        int LieferantId { get; set; }
        int LieferantenBestellungId { get; set; }
        int? LieferantenBestellungLaId { get; set; }
        int? LieferantenBestellungRaId { get; set; }
        DateTime? Lieferdatum { get; set; }
        /// <summary>
        /// LieferscheinId is a plain int even though the Lieferschein navigation is get-only and an
        /// order need not have a delivery slip yet.
        /// </summary>
        int LieferscheinId { get; set; }
        bool ManuellAbgeschlossen { get; set; }
        int SprachId { get; set; }
        string WaehrungIso { get; set; }
    }
}
