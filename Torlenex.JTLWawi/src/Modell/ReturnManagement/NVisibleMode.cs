namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  /// <summary>
  /// Wms marks a status as a step in the WMS. Default means ordinary visibility.
  /// </summary>
  public enum NVisibleMode : byte {
    Default = 0,
    /// <summary>
    /// Definiert den Status für den Wms-Arbeitsschritt
    /// </summary>
    Wms = 1
  }

}
