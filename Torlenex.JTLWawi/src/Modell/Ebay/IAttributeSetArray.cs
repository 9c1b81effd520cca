/*
 * Ties an attribute and an attribute set in a category to an item, with a nullable ValueId beside
 * a free-text ValueLiteral.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System.ComponentModel.DataAnnotations.Schema;

    public interface IAttributeSetArray
    {
        int AttributeId { get; set; }
        int AttributeSetId { get; set; }
        int CategoryId { get; set; }
        int ItemId { get; set; }
        int? ValueId { get; set; }
        string ValueLiteral { get; set; }
    }
}
