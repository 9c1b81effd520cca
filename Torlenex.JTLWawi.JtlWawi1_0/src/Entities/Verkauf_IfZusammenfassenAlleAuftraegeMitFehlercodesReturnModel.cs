using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents a consolidate orders with error codes return model. Return model for the custom stored procedure [Verkauf_IfZusammenfassenAlleAuftraegeMitFehlercodes]
/// </summary>
public class Verkauf_IfZusammenfassenAlleAuftraegeMitFehlercodesReturnModel
{
    /// <summary>
    /// Column names keep the procedure's prefixed form, because the procedure output is mapped by
    /// these names.
    /// </summary>
    public int kAuftrag {get; set;}
    public string cAuftragsNr {get; set;}
    public int? nAuftragsdaten {get; set;}
    public int? nLieferadresse {get; set;}
    public int? nRechnungsadresse {get; set;}
    /// <summary>
    /// nErrorCode is nullable, so null and zero are different results.
    /// </summary>
    public int? nErrorCode {get; set;}

}
