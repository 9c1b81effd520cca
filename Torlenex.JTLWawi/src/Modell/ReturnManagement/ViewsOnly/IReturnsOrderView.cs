namespace Torlenex.JTLWawi.Modell.ReturnManagement.ViewsOnly {
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.JTLWawi.Modell.ViewsOnly;
  using Torlenex.Utils;

  /// <summary>
  /// Die View_Retoure_Bestellung gibt Informationen zu Retouren und den zugehörigen Bestellungen aus.
  /// Die View_Retoure_Bestellung wird von der vew_retoure und der view_bestellung abgeleitet.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsOrderView : IReadOnlyEntity, IEntity, ISupportFeatures<IEntity> {
    /// <description>ID der Retoure, Primärschlüssel der API-Klasse Returns</description>
    int ReturnsId { get; }

    /// <summary>
    /// Fremdschlüssel für die Ermittelung der Retoure. Referenz der API-Klasse Returns
    /// </summary>
    IReturns Returns { get; }
    
    /// <summary>
    /// Fremdschlüssel für die Ermittelung der Bestellung. Referenz der API-Klasse Order
    /// </summary>
    IBestellung Order { get;}

    /// <description>ID der Bestellung, Primärschlüssel der API-Klasse Order</description>
    int OrderId { get; }
  }
}
