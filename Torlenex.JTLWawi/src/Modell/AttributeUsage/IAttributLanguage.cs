/*
 * Holds one language's Name and values for an attribute, keyed by AttributId and SprachId. The
 * values appear both as the WertList string and as the Values array.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.AttributeUsage
{
    public interface IAttributLanguage : IEntity, ISupportFeatures<IEntity>
    {
        int AttributId { get; set; }
        int SprachId { get; set; }

        IAttribut Attribut { get; set; }
        ISpracheUsed Sprache { get; set; }
        string Name { get; set; }
        string WertList { get; set; }
        string[] Values { get; set; }
    }
}
