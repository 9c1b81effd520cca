/*
 * Kinds of incoming-invoice line, stored as a byte; each display name is looked up in Resources by
 * its Display key.
 */
namespace Torlenex.JTLWawi.Modell.Purchase
{
  using System.ComponentModel.DataAnnotations;
  using Torlenex.JTLWawi.Properties;

  
  public enum NIncomingInvoicePosType : byte
  {
    [Display(ResourceType = typeof(Resources), Name = "NIncomingInvoicePosType_Free_Name")]
    Free = 0,

    [Display(ResourceType = typeof(Resources), Name = "NIncomingInvoicePosType_Article_Name")]
    Article = 1,

    [Display(ResourceType = typeof(Resources), Name = "NIncomingInvoicePosType_CashDiscount_Name")]
    CashDiscount = 2
  }
}
