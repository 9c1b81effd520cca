/*
 * Declares the settable contract for a mail template attachment: integer keys, a Name, an
 * NAttachmentTyp choice, and nullable ids plus a nullable NAttachmentOutputType that may be left
 * unset.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System;
    
    public interface IFormularMailTemplateAttachment : IEntity, ISupportFeatures<IEntity>
    {
        int FormularEMailVorlageAnhangId { get; set; }

        int FormularVorlageId { get; set; }

        string Name { get; set; }

        NAttachmentTyp Typ { get; set; }

        Nullable<int> FormularAnhangDatenId { get; set; }

        Nullable<int> KindElement { get; set; }

        Nullable<int> FormularId { get; set; }

        Nullable<NAttachmentOutputType> Ausgabetyp { get; set; }
    }
}
