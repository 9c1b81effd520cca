/*
 * Entity based on EfBaseEntity holding a Version string and a Rowversion byte array.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class VersionCls : EfBaseEntity
  {
    public String Version { get; set; }
    public byte[] Rowversion { set; get; }
  }
}
