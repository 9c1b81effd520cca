/*
 * Entity for tArtikelEpid that holds an EPID string for an ArtikelId and SiteId pair. It has a
 * long primary key and a Product navigation through the tArtikelEpid_tArtikel relation.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// tArtikelEpid
public class ArtikelEpid : EfBaseEntity 
{
    public long ArtikelEpidId { get; set; } // ArtikelEpidID (Primary key)
    public int ArtikelId { get; set; } // ArtikelID
    public int SiteId { get; set; } // SiteID
    public string Epid { get; set; } // EPID (length: 255)
    public byte[] Rowversion { get; set; } // Rowversion

    public virtual Product Product { get; set; } // tArtikelEpid_tArtikel

    public ArtikelEpid()
    {
    }
}

}
