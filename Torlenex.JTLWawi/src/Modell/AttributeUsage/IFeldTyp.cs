/*
 * Describes a field type by id and name, with a Regex string and the NFreeFieldType value that
 * gives its data type.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.AttributeUsage
{
    public interface IFeldTyp : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int FeldTypId { get; set; }
        string Name { get; set; }
        NFreeFieldType DatenTyp { get; set; }
        string Regex { get; set; }
    }
}
