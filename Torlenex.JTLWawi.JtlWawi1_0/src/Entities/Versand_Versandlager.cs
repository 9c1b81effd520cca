/*
 * Entity based on EfBaseEntity with a WarenlagerId, a nullable Byte Typ and a raw Rowversion byte
 * array.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class Versand_Versandlager : EfBaseEntity
  {
    public Int32 WarenlagerId { get; set; }
    public Byte? Typ { get; set; }
    public byte[] Rowversion { set; get; }
  }
}
