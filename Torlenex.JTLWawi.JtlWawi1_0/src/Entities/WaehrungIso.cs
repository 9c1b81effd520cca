/*
 * Entity based on EfBaseEntity holding three strings, Iso, Name and Land, plus a Rowversion.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class WaehrungIso : EfBaseEntity
  {
    public String Iso { get; set; }
    public String Name { get; set; }
    public String Land { get; set; }
    public byte[] Rowversion { set; get; }
  }
}
