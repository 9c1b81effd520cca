/*
 * Entity based on EfBaseEntity with nullable links to a payment method and an article, plus
 * navigations to its token, payment method and product.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class Voucher : EfBaseEntity
  {
    public Int32 VouchersId { get; set; }
    public String Name { get; set; }
    public Int32? ZahlungsartId { get; set; }
    public Int32? ArtikelGutscheinId { get; set; }
    public Boolean Monatsuebergreifend { get; set; }
    public Int32 ApiTyp { get; set; }

    public virtual VouchersToken VouchersToken { get; set; }
    public virtual PaymentMethod PaymentMethod { get; set; }
    public virtual Product Product { get; set; }

    /// <summary>
    /// Writes the defaults explicitly; false and 0 match what the runtime would already assign.
    /// </summary>
    public Voucher()
    {
      Monatsuebergreifend = false;
      ApiTyp = 0;
    }
  }
}
