/*
 * Lists the Google condition values a state can map to for the Google export, with None as the
 * no-mapping default.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;

  /// <see href="https://support.google.com/merchants/answer/188494?hl=de-DE"/>
  public enum NGoogleCode {
    /// <summary>
    /// Jeder weist dem Artikel den Standardzustand zu
    /// </summary>
    [Description("Kein Mapping")]
    None = 0,

    /// <summary>
    /// The Description text equals the member name, so either one gives the same output string.
    /// </summary>
    [Description("DamagedCondition")]
    DamagedCondition = 1,

    [Description("NewCondition")]
    NewCondition = 2,

    [Description("RefurbishedCondition")]
    RefurbishedCondition = 3,

    [Description("UsedCondition")]
    UsedCondition = 4
  }
}
