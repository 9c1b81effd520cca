/*
 * Describes an attribute definition: its field type, reference type (Bezugstyp), output way
 * (Ausgabeweg), sort position, description, group name and RegEx string, plus the shops and
 * languages it is linked to.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.AttributeUsage
{
    [SuppliedVersion("1.1.0.0")]
    public interface IAttribut : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int AttributId { get; set; }
        bool IstMehrsprachig { get; set; }
        bool IstFreifeld { get; set; }
        int Sortierung { get; set; }
        string Beschreibung { get; set; }
        NAttributeReferenceType Bezugstyp { get; set; }
        NAttributeOutputWay Ausgabeweg { get; set; }
        bool IstStandard { get; set; }
        /// <summary>
        /// FeldTypId and FeldTyp are both settable, and this interface does not tie them together.
        /// Whether setting one updates the other depends on the implementing class.
        /// </summary>
        int FeldTypId { get; set; }
        IFeldTyp FeldTyp { get; set; }
        string RegEx { get; set; }
        string GruppeName { get; set; }

        /// <summary>
        /// Shops and Languages are read-only sequences here, so links cannot be added through this
        /// interface.
        /// </summary>
        IEnumerable<IAttributShop> Shops { get; }
        IEnumerable<IAttributLanguage> Languages { get; }
    }
}
