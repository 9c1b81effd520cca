/*
 * Entity based on EfBaseEntity holding an AccessToken for a VouchersId, with a navigation to the
 * Voucher whose VouchersToken points back here.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class VouchersToken : EfBaseEntity
  {
    public Int32 VouchersId { get; set; }
    public String AccessToken { get; set; }
    public virtual Voucher Voucher { get; set; }
  }
}
