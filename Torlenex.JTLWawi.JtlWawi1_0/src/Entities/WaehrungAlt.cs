/*
 * Entity based on EfBaseEntity storing an old and a new Decimal factor for a WaehrungId, with an
 * optional Aktualisiert timestamp.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class WaehrungAlt : EfBaseEntity
  {
    public Int32 WaehrungId { get; set; }
    public DateTime? Aktualisiert { get; set; }
    public Decimal FaktorAlt { get; set; }
    public Decimal FaktorNeu { get; set; }
    public byte[] Rowversion { set; get; }
  }
}
