/*
 * Entity based on EfBaseEntity for one log entry: a timestamp, a Byte severity, an optional ShopId
 * and a message text.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class VoucherCloudLogeintrag : EfBaseEntity
  {
    public Int32 VoucherCloudLogeintragId { get; set; }
    public DateTime Zeitpunkt { get; set; }
    public Byte Schweregrad { get; set; }
    public Int32? ShopId { get; set; }
    public String Meldung { get; set; }
  }
}
