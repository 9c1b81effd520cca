/*
 * Entity based on EfBaseEntity pairing an ArtikelId with a nullable Decimal Bestand.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class Versand_LieferantenbestandView : EfBaseEntity
  {
    public Int32 ArtikelId { get; set; }
    public Decimal? Bestand { get; set; }
  }
}
