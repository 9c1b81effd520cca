/*
 * Entity for tArtikelkonfiggruppe that links an article to a Konfiggruppe with an int Sort value.
 * Both ends are navigations: Konfiggruppe through KonfiggruppeID and Product through ArtikelID, as
 * the relation names in their trailing comments show.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// tArtikelkonfiggruppe
public class Artikelkonfiggruppe : EfBaseEntity 
{
    public int ArtikelkonfiggruppeId { get; set; } // ArtikelkonfiggruppeID (Primary key)
    public int ArtikelId { get; set; } // ArtikelID
    public int KonfiggruppeId { get; set; } // KonfiggruppeID
    public int Sort { get; set; } // Sort
    public byte[] Rowversion { get; set; } // Rowversion

    public virtual Konfiggruppe Konfiggruppe { get; set; } // tArtikelkonfiggruppe_tKonfiggruppe_KonfiggruppeID
    public virtual Product Product { get; set; } // tArtikelkonfiggruppe_tArtikel_ArtikelID

    public Artikelkonfiggruppe()
    {
    }
}

}
