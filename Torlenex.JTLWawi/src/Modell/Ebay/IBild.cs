/*
 * Places an article image on an item by number and an optional position, with an Inet flag and an
 * optional template item id.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System.ComponentModel.DataAnnotations.Schema;

    public interface IBild
    {
        int ArtikelBildId { get; set; }
        bool Inet { get; set; }
        int ItemId { get; set; }
        byte Nr { get; set; }
        byte? Pos { get; set; }
        int? TemplateItemId { get; set; }
    }
}
