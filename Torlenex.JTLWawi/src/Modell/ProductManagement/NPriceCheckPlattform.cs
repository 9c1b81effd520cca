/*
 * Price-check platform enum that holds only the zero default Unkown.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System.Diagnostics.CodeAnalysis;

  public enum NPriceCheckPlattform {
    Unkown = 0
  }
}
