/*
 * Declares the Rechnung entity: invoice id and number, the BestellungId and KundeId it belongs to,
 * the creating user, an optional company and creation time, and InkassoStatus and Zahlungsziel as
 * optional bytes.
 */
using System;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Rechnung.
    /// </summary>
    public interface IRechnung : IEntity
    {
        IBenutzer User { get; set; }
        IFirma Firma { get; }
        int BestellungId { get; set; }
        int KundeId { get; set; }
        DateTime? Erstellt { get; set; }
        int? FirmaId { get; set; }
        byte? InkassoStatus { get; set; }
        int UserId { get; set; }
        int RechnungsId { get; set; }
        string RechnungsNr { get; set; }
        byte? Zahlungsziel { get; set; }
    }
}
