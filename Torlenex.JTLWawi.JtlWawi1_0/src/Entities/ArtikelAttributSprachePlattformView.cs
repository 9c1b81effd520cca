/*
 * Read model for the viewArtikelAttributSprachePlattform view, linking attribute, article and shop
 * IDs. ArtikelAttributId is nullable, so a row may lack it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// viewArtikelAttributSprachePlattform
public class ArtikelAttributSprachePlattformView : EfBaseEntity 
{
    public int AttributId { get; set; } // AttributID
    public int ArtikelId { get; set; } // ArtikelID
    public int ShopId { get; set; } // ShopID
    public int? ArtikelAttributId { get; set; } // ArtikelAttributID

    public ArtikelAttributSprachePlattformView()
    {
    }
}

}
