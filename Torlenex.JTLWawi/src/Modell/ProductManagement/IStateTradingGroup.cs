namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.Utils;
  using Torlenex.JTLWawi.Modell.ProductManagement;

  /// <summary>
  /// Assigns one trading group to a condition. It is the trading group counterpart of
  /// IStateCategory.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IStateTradingGroup : ICreateableEntity, IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int ZustandWarengruppeId { get; set; }

    /// <description>NOT NULL, Zustand in dem die Zuweisung ausgeführt ist</description>
    int ZustandId {get; set; }

    /// <summary>
    /// Zustand in dem die Zuweisung ausgeführt ist
    /// </summary>
    IState State { get; set; }

    /// <description>NOT NULL, verknüfte Warengruppe</description>
    int WarengruppeId { get; set; }

    /// <summary>
    /// Verknüfter Warengruppe
    /// </summary>
    IWarengruppe TradingGroup { get; set;}
  }
}
