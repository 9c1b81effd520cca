using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents a line items for quote document return model. Return model for the custom stored procedure [Verkauf.sp_LvAngebotspositionen]
/// </summary>
public class Verkauf_LvAngebotspositionenReturnModel
{
    /// <summary>
    /// Names match the procedure's result columns, so a rename breaks the mapping.
    /// </summary>
    public int kBestellpos {get; set;}
    /// <summary>
    /// The article id may be null for lines with no article.
    /// </summary>
    public int? tArtikel_kArtikel {get; set;}
    public string cString {get; set;}
    public string cArtNr {get; set;}
    public string cHinweis {get; set;}
    public decimal? fAnzahl {get; set;}
    public decimal? fVKNetto {get; set;}
    public decimal? fMwSt {get; set;}
    public decimal? fVKBrutto {get; set;}
    /// <summary>
    /// Stock figures are nullable, so a null is not the same as zero stock.
    /// </summary>
    public decimal? fVerfuegbar {get; set;}
    public decimal? fLagerbestand {get; set;}
    public decimal? fZulauf {get; set;}
    public decimal? fAufEinkaufsliste {get; set;}
    /// <summary>
    /// nSort is the only non-nullable order field, so sort the lines by it.
    /// </summary>
    public int nSort {get; set;}
    public byte? nLagerAktiv {get; set;}
    /// <summary>
    /// kStuecklistenVater and kKonfigurationsVater point to parent lines in the same result.
    /// </summary>
    public int? kStuecklistenVater {get; set;}
    public int? kKonfigurationsVater {get; set;}

}
