/*
 * Describes one attachment of a form template. It belongs to a FormularTemplate through
 * FormularVorlageId and has a name and an NAttachmentTyp. It can also point at stored bytes
 * through FormularAnhangDatenId and AttachmentData, and at a Formular through FormularId. Both of
 * those links, KindElement and the output type are nullable, so any of them may be absent.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.Modell.Formular;

    public class FormularMailTemplateAttachment : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, IFormularMailTemplateAttachment
    {
        public int FormularEMailVorlageAnhangId { get; set; }
        public int FormularVorlageId { get; set; }
        public string Name { get; set; }
        public NAttachmentTyp Typ { get; set; }
        public int? FormularAnhangDatenId { get; set; }
        public int? KindElement { get; set; }
        public int? FormularId { get; set; }
        public NAttachmentOutputType? Ausgabetyp { get; set; }
        public byte[] Rowversion { get; set; }

        public virtual FormularTemplate FormularTemplate { get; set; }

        public virtual FormularAttachmentData AttachmentData { get; set; }

        public virtual Formular Formular { get; set; }
    }
}
