/*
 * Mail setting row for one Formular, linked through FormularId and the Formular navigation. It
 * holds a Bcc string and a signing choice from NMailSignatureOption.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.Modell.Formular;

    public class FormularMailSettings : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, IFormularMailSettings
    {
        public int FormularEMailEinstellungId { get; set; }
        public int FormularId { get; set; }
        public string Bcc { get; set; }
        public NMailSignatureOption Signieren { get; set; }
        public byte[] Rowversion { get; set; }

        public virtual Formular Formular { get; set; }
    }
}
