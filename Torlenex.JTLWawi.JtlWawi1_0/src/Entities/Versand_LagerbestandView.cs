/*
 * Entity based on EfBaseEntity; Bestand is a nullable Decimal while BestandAuslieferungGesperrt is
 * not, so only Bestand can hold null.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class Versand_LagerbestandView : EfBaseEntity
  {
    public Int32 ArtikelId { get; set; }
    public Int32 WarenlagerId { get; set; }
    public Decimal? Bestand { get; set; }
    public Decimal BestandAuslieferungGesperrt { get; set; }
  }
}
