namespace Torlenex.JTLWawi.Modell.ReturnManagement.ViewsOnly {
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.JTLWawi.Modell.ViewsOnly;
  using Torlenex.Utils;

  /// <summary>
  /// Read-only export view of a return. Only Beschreibung carries data, and the numeric totals are
  /// marked as not used.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsPositionExportDataView : IReadOnlyEntity, IEntity, ISupportFeatures<IEntity> {
    /// <description>>ID der Retoure, Primärschlüssel der API-Klasse Returns</description>
    int ReturnsId { get; }

    /// <description>Fremdschlüssel für die Ermittelung der Retoure. Referenz der API-Klasse Returns</description>
    IReturns Returns { get; }
    
    /// <description>Nicht benutzt</description>
    decimal Anzahl { get; }

    /// <description>Retourenbeschreibung, Position, Summe, Wert und Gewicht</description>
    string Beschreibung { get; }

    /// <description>Nicht benutzt</description>
    decimal? PreisGesamt { get; }

    /// <description>Nicht benutzt</description>
    decimal? GewichtGesamt { get; }
  }
}
