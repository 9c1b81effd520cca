/*
 * Booking record for one article: a decimal Anzahl at time Gebucht, several stock figures, and
 * nullable ids for the place, order, credit and delivery-note positions, the booking type and the
 * platform involved.
 */
using System;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell
{
    public interface IArtikelHistory : IEntity, ICreateableEntity
    {
        int ArtikelHistoryId { get; set; }
        int ArtikelId { get; set; }
        int? WarenLagerPlatzId { get; set; }
        decimal Anzahl { get; set; }
        DateTime Gebucht { get; set; }
        int? WarenEingangsId { get; set; }
        int? BestellPosId { get; set; }
        int? GutschriftPosId { get; set; }
        decimal EkNetto { get; set; }
        string Kommentar { get; set; }
        decimal LagerBestandGesamt { get; set; }
        decimal Verfuegbar { get; set; }
        decimal Reserviert { get; set; }
        int? BuchungsArtid { get; set; }
        decimal LagerBestand { get; set; }
        int? LieferscheinPosId { get; set; }
        IArtikel Artikel { get; }
        IWarenLagerPlatz WarenLagerPlatz { get; }
        IBestellPos BestellPos { get; }
        IGutschriftPos GutschriftPos { get; }
        ILieferscheinPos LieferscheinPos { get; }
        IBuchungsArt BuchungsArt { get; }
        int? PlatformId { get; set; }
        IPlattform Platform { get; }
        /// <summary>
        /// UserId is a required int, and User is the only navigation in this record that has a
        /// setter.
        /// </summary>
        int UserId { get; set; }
        IBenutzer User { get; set; }
    }
}
