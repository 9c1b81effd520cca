/*
 * Entity for tArtikeldownload, a link table whose composite key pairs ArtikelId with DownloadId,
 * plus a rowversion byte array.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// tArtikeldownload
public class Artikeldownload : EfBaseEntity 
{
    public int ArtikelId { get; set; } // ArtikelID (Primary key)
    public int DownloadId { get; set; } // DownloadID (Primary key)
    public byte[] Rowversion { get; set; } // rowversion

    public Artikeldownload()
    {
    }
}

}
