using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents a line items for invoice return model. Return model for the custom stored procedure [Verkauf.sp_LvRechnungspositionen]
/// </summary>
public class Verkauf_LvRechnungspositionenReturnModel
{
    /// <summary>
    /// Names match the procedure's result columns for mapping.
    /// </summary>
    public int kBestellpos {get; set;}
    public int? tArtikel_kArtikel {get; set;}
    public string cString {get; set;}
    public string cArtNr {get; set;}
    public string cHinweis {get; set;}
    /// <summary>
    /// Amounts are nullable, so a total over these must handle null values.
    /// </summary>
    public decimal? fAnzahl {get; set;}
    public decimal? fVKNetto {get; set;}
    public decimal? fMwSt {get; set;}
    public decimal? fVKBrutto {get; set;}
    public int? kStuecklistenVater {get; set;}
    public int? kKonfigurationsVater {get; set;}

}
