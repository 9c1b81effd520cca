/*
 * Holds mail settings for one form, with a Bcc string and an NMailSignatureOption choice in
 * Signieren.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System.Data.Entity;

    public interface IFormularMailSettings : IEntity, ISupportFeatures<IEntity>
    {
        int FormularEMailEinstellungId { get; set; }

        int FormularId { get; set; }

        string Bcc { get; set; }

        NMailSignatureOption Signieren { get; set; }
    }
}
