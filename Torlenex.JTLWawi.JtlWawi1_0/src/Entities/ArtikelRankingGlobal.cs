using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// tArtikelRankingGlobal
public class ArtikelRankingGlobal : EfBaseEntity 
{
    /// <summary>
    /// The key has four parts, so a product has one ranking per Type, shop and platform.
    /// </summary>
    public int ArtikelId { get; set; } // ArtikelID (Primary key)
    public byte Type { get; set; } // Type (Primary key)
    public int ShopId { get; set; } // ShopID (Primary key)
    public int Plattform { get; set; } // Plattform (Primary key)
    public int Rang { get; set; } // Rang
    /// <summary>
    /// RangMax is nullable, so a rank may exist without a known upper bound.
    /// </summary>
    public int? RangMax { get; set; } // RangMax
    public decimal AnteilProzent { get; set; } // AnteilProzent
    public decimal Pauschal { get; set; } // Pauschal
    public System.DateTime? Stand { get; set; } // Stand
    public System.DateTime? Von { get; set; } // Von
    public byte[] Rowversion { get; set; } // Rowversion

    public ArtikelRankingGlobal()
    {
    }
}

}
