namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  
  /// <summary>
  /// Artikel-Zustand-Types
  /// </summary>
  public enum NArticleStateType : byte {
    /// <summary>
    /// Zustand ist ein informativer Zustand / Der Artikel wird unter dem Standardzustand eingebucht.
    /// </summary>
    [Description("Der Artikel wird unter dem Standardzustand eingebucht. Dieser Zustand ist ein informativ für Retouren.")]
    KeinEigenerArtikel = 0,
    /// <summary>
    /// Zustand hat einen eigenen Artikel - Artikel kann korrigiert werden
    /// </summary>
    [Description("Für Produkte in diesem Zustand gibt es einen eigenen Artikel in der Wawi auf den auch beim Einbuchen der Retoure gebucht wird.")]
    EigenerArtikel = 1,
    /// <summary>
    /// Zustand ist ein informativer Zustand / Der Artikel wird unter dem Standardzustand eingebucht.
    /// </summary>
    [Description("Dieser Zustand ist rein informativ für Retouren und kein Artikel kann diesen Zustand annehmen.")]
    KeinBestand = 2,
    Active = EigenerArtikel,
  }
}
