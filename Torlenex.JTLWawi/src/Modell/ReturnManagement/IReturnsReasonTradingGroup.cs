namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Assigns one trading group to a return reason. It applies when the TradingGroup flag is set on
  /// the reason.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsReasonTradingGroup : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int RmGrundWarengruppeId { get; set; }

    /// <description>NOT NULL, Grund in dem die Zuweisung ausgeführt ist</description>
    int RmGrundId {get; set; }

    /// <summary>
    /// Grund in dem die Zuweisung ausgeführt ist
    /// </summary>
    IReturnsReason Reason { get; set; }

    /// <description>NOT NULL, verknüfte Warengruppe</description>
    int WarengruppeId { get; set; }

    /// <summary>
    /// Verknüfter Warengruppe
    /// </summary>
    IWarengruppe TradingGroup { get; set;}
  }
}
