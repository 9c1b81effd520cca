/*
 * Price-check platform kinds, with zero Unkown as the default value.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System.Diagnostics.CodeAnalysis;

  public enum NPriceCheckPlattformTyp {
    Unkown = 0,

    WebShop = 1,

    Amazon = 2,

    Ebay = 3
  }
}
