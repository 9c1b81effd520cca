/*
 * Spread modes for incoming invoices, byte-backed with implicit values Quantity 0, PurchasePrice 1
 * and ShipmentWeight 2.
 */
namespace Torlenex.JTLWawi.Modell.Purchase
{
  public enum NIncomingInvoiceSpreadArt : byte
  {
    Quantity = 0,
    
    PurchasePrice,
    
    ShipmentWeight
	}
}
