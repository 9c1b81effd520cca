/*
 * Read model for the viewArtikelHistory view. Its properties match the ArtikelHistory entity one
 * for one, but no key is marked and there is no serial-number collection. Like that entity, it
 * exposes the article, storage location, user and source references together with the stock levels
 * stored with each booking.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// viewArtikelHistory
public class ArtikelHistoryView : EfBaseEntity 
{
    /// <summary>
    /// Not marked as primary key here, unlike ArtikelHistoryId in ArtikelHistory.
    /// </summary>
    public int ArtikelHistoryId { get; set; } // tArtikelHistoryID
    public int? WarenLagerPlatzId { get; set; } // tWarenLagerPlatzID
    public int ArtikelId { get; set; } // tArtikelID
    public decimal Anzahl { get; set; } // Anzahl
    public System.DateTime Gebucht { get; set; } // Gebucht
    public int BenutzerId { get; set; } // BenutzerID
    /// <summary>
    /// Source references here and below are each nullable. A row can name a goods receipt, order
    /// item or credit item, or none of them.
    /// </summary>
    public int? WarenEingangId { get; set; } // WarenEingangID
    public int? BestellPosId { get; set; } // BestellPosID
    public int? GutschriftPosId { get; set; } // GutschriftPosID
    public decimal EkNetto { get; set; } // EKNetto
    public string Kommentar { get; set; } // Kommentar
    public int? PlattformId { get; set; } // PlattformID
    /// <summary>
    /// LagerBestandGesamt, Verfuegbar, Reserviert and LagerBestand are non-nullable decimals, so
    /// reading a null from the view would fail.
    /// </summary>
    public decimal LagerBestandGesamt { get; set; } // LagerBestandGesamt
    public decimal Verfuegbar { get; set; } // Verfuegbar
    public decimal Reserviert { get; set; } // Reserviert
    public int? BuchungsartId { get; set; } // BuchungsartID
    public decimal LagerBestand { get; set; } // LagerBestand
    /// <summary>
    /// LieferscheinPosId and LieferantenBestellungPosId are further optional source links,
    /// alongside the plain LieferscheinNr text.
    /// </summary>
    public int? LieferscheinPosId { get; set; } // LieferscheinPosID
    public int? LieferantenBestellungPosId { get; set; } // LieferantenBestellungPosID
    public string LieferscheinNr { get; set; } // LieferscheinNr (length: 20)
    public string ChargenNr { get; set; } // ChargenNr (length: 255)
    /// <summary>
    /// Mhd is a nullable date, so rows without one load as null rather than a default date.
    /// </summary>
    public System.DateTime? Mhd { get; set; } // MHD
    public byte[] Rowversion { get; set; } // Rowversion
    public int? LhmId { get; set; } // LhmID
    /// <summary>
    /// LagerBestandInLager is the only nullable stock figure among the decimals.
    /// </summary>
    public decimal? LagerBestandInLager { get; set; } // LagerBestandInLager
    public string SubsetNumber { get; set; } // SubsetNumber (length: 50)
    public string Dimensionen { get; set; } // Dimensionen (length: 20)

    public ArtikelHistoryView()
    {
    }
}

}
