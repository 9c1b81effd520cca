/*
 * Defines three delivery states, numbered 0 to 2, from undelivered to delivered.
 */
namespace Torlenex.JTLWawi.Modell
{
  public enum NCompleteDeliveredType
  {
    Undelivered = 0,

    PartiallyDelivered = 1,

    Delivered = 2
  }
}
