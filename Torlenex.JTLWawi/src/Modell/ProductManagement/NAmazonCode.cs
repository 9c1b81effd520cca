namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  
  /// <summary>
  /// Plattform-Zustände für Amazon
  /// </summary>
  public enum NAmazonCode {
    /// <summary>
    /// Amazon weist dem Artikel den Standardzustand zu
    /// </summary>
    [Description("Kein Mapping")]
    None = 0,

    /// <summary>
    /// WawiGrund ⤖ Amazon
    /// </summary>
    [Description("Gebraucht, wie neu")]
    GebrauchtWieNeu = 1,

    /// <summary>
    /// WawiGrund ⤖ Amazon
    /// </summary>
    [Description("Gebraucht, sehr gut")]
    GebrauchtSehrGut = 2,

    /// <summary>
    /// WawiGrund ⤖ Amazon
    /// </summary>
    [Description("Gebraucht, gut")]
    GebrauchtGut = 3,

    /// <summary>
    /// WawiGrund ⤖ Amazon
    /// </summary>
    [Description("Gebraucht, annehmbar")]
    GebrauchtAnnehmbar = 4,

    /// <summary>
    /// WawiGrund ⤖ Amazon
    /// </summary>
    [Description("Sammlerstück, wie neu")]
    SammlerStueckWieNeu = 5,

    /// <summary>
    /// WawiGrund ⤖ Amazon
    /// </summary>
    [Description("Sammlerstück, sehr gut")]
    SammlerStueckSehrGut = 6,

    /// <summary>
    /// WawiGrund ⤖ Amazon
    /// </summary>
    [Description("Sammlerstück, gut")]
    SammlerStueckGut = 7,

    /// <summary>
    /// WawiGrund ⤖ Amazon
    /// </summary>
    [Description("Sammlerstück, annehmbar")]
    SammlerStueckAnnehmbar = 8,

    /// <summary>
    /// WawiGrund ⤖ Amazon
    /// </summary>
    [Description("Nicht benutzt")]
    NichtBenutzt = 9,

    /// <summary>
    /// WawiGrund ⤖ Amazon
    /// </summary>
    [Description("B-Ware")]
    BWare = 10
  }
}
