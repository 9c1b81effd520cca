/*
 * Holds the description template text for one item and seller account: a title, two headings, a
 * body, payment instructions and a shipping note, all as strings.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System.ComponentModel.DataAnnotations.Schema;

    public interface IBeschreibungsTemplate
    {
        string Body { get; set; }
        int EbayBeschreibungsTemplateId { get; set; }
        int EbayuserId { get; set; }
        string H1 { get; set; }
        string H2 { get; set; }
        int ItemId { get; set; }
        string PaymentInstructions { get; set; }
        string Titel { get; set; }
        string Versandhinweis { get; set; }
    }
}
