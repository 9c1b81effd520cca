/*
 * Defines three numbered values, 0 to 2: Berechnet, KeinUSt_Shop and KeinUSt_Adresse.
 */
namespace Torlenex.JTLWawi.Modell
{
  public enum NUStFrei
  {
    Berechnet = 0,

    KeinUSt_Shop = 1,

    KeinUSt_Adresse = 2
  }
}
