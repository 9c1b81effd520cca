/*
 * Holds fax settings for one form, linked by FormularId: a computer name, an optional user id and
 * a fax name.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System.Data.Entity;

    public interface IFormularFaxSettings : IEntity, ISupportFeatures<IEntity>
    {
        int FormularFaxEinstellungId { get; set; }

        int FormularId { get; set; }

        string Rechnername { get; set; }

        int? BenutzerId { get; set; }

        string Faxname { get; set; }
    }
}
