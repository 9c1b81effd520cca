/*
 * Describes a form by id, NFormType kind and name, with a Standard boolean.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System.Data.Entity;

    public interface IFormular : IEntity, ISupportFeatures<IEntity>
    {
        int FormularId { get; set; }

        NFormType Typ { get; set; }

        string Name { get; set; }

        bool Standard { get; set; }
    }
}
