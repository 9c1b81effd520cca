using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// tAnfangsNr
public class AnfangsNr : EfBaseEntity 
{
    /// <summary>
    /// Each pair of Pre and Post values frames one kind of number. The R, G, A and An pairs allow
    /// 20 characters, the rest only 4.
    /// </summary>
    public string RPre { get; set; } // RPre (length: 20)

    public string RPost { get; set; } // RPost (length: 20)

    public string GPre { get; set; } // GPre (length: 20)

    public string GPost { get; set; } // GPost (length: 20)

    public string APre { get; set; } // APre (length: 20)

    public string APost { get; set; } // APost (length: 20)

    public string AnPre { get; set; } // AnPre (length: 20)

    public string AnPost { get; set; } // AnPost (length: 20)

    public string ArtPre { get; set; } // ArtPre (length: 4)

    public string ArtPost { get; set; } // ArtPost (length: 4)

    public string KPre { get; set; } // KPre (length: 4)

    public string KPost { get; set; } // KPost (length: 4)

    public string BPre { get; set; } // BPre (length: 4)

    public string BPost { get; set; } // BPost (length: 4)

    public string PPre { get; set; } // PPre (length: 4)

    public string PPost { get; set; } // PPost (length: 4)
    /// <summary>
    /// No property here is marked as primary key; Rowversion is the only change marker on this row.
    /// </summary>
    public byte[] Rowversion { get; set; } // Rowversion

    public AnfangsNr()
    {
    }
}

}
