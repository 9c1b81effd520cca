using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents a line items for credit note return model. Return model for the custom stored procedure [Verkauf.sp_LvRechnungskorrekturpositionen]
/// </summary>
public class Verkauf_LvRechnungskorrekturpositionenReturnModel
{
    /// <summary>
    /// kBestellpos is nullable, so a credit line need not point to an order line.
    /// </summary>
    public int kGutschriftPos {get; set;}
    public int? kBestellpos {get; set;}
    /// <summary>
    /// Unlike the invoice and quote models, the article id and kStuecklistenVater are not nullable
    /// here, so a null in the result fails to map.
    /// </summary>
    public int tArtikel_kArtikel {get; set;}
    public string cString {get; set;}
    public string cArtNr {get; set;}
    public decimal? fAnzahl {get; set;}
    public decimal? fVKNetto {get; set;}
    public decimal? fMwSt {get; set;}
    public decimal? fVKBrutto {get; set;}
    public int kStuecklistenVater {get; set;}
    public int? kKonfigurationsVater {get; set;}

}
