/*
 * Shipping-cost reimbursement modes for a return, byte-backed, with values 0, 1, 2 and 4.
 */
namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  public enum NReimburseShippingCosts : byte {
      None = 0,

      ShippingCosts = 1,

      BillOfMaterial = 2,

      ShiipingCostsAndBillOfMaterial = 4  
  }
}
