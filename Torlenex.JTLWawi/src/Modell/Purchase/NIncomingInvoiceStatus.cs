/*
 * Incoming-invoice status stored as a byte; the values 0, 5 and 20 are not consecutive.
 */
namespace Torlenex.JTLWawi.Modell.Purchase
{
  public enum NIncomingInvoiceStatus : byte
  {
    Open = 0,
    
    Booked = 5,
    
    Closed = 20
	}

}
