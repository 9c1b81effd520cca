/*
 * Holds one form attachment as a file name, the raw Daten bytes and a separate Sha1 byte array
 * stored alongside the data.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System.Data.Entity;

    public interface IFormularAttachmentData : IEntity, ISupportFeatures<IEntity>
    {
        int FormularAnhangDatenId { get; set; }

        string Dateiname { get; set; }

        byte[] Sha1 { get; set; }

        byte[] Daten { get; set; }
    }
}
