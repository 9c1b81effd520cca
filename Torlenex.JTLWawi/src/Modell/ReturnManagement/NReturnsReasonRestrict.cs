namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System;

  /// <summary>
  /// Einschränkungen für Grund-Zustände
  /// </summary>
  [Flags()]
  public enum NReturnsReasonRestrict : byte {
    /// <summary>
    /// keine
    /// </summary>
    None = 0,

    /// <summary>
    /// Warengruppe
    /// </summary>
    TradingGroup = 1,
    
    /// <summary>
    /// Kategories
    /// </summary>
    Category = 2
  }
}
