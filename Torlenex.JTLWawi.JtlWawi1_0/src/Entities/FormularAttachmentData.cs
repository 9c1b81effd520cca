/*
 * Entity for one stored attachment file, with a Dateiname, content bytes in Daten and a byte array
 * named Sha1. The constructor sets both arrays to empty so a new instance never starts with null
 * bytes.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.Modell.Formular;

    public class FormularAttachmentData : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, IFormularAttachmentData
    {
        public int FormularAnhangDatenId { get; set; }

        public string Dateiname { get; set; }

        public byte[] Sha1 { get; set; }

        public byte[] Daten { get; set; }

        public byte[] Rowversion { get; set; }

        public FormularAttachmentData()
        {
            InitializePartial();
        }

        /// <summary>
        /// Called only from the constructor; assigning the properties later replaces these empty
        /// arrays.
        /// </summary>
        private void InitializePartial()
        {
            Daten = new byte[0];
            Sha1 = new byte[0];
        }
    }
}
