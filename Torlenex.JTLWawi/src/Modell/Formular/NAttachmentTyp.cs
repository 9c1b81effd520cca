/*
 * Distinguishes attachments taken from a file from those produced as output, with localized names
 * from Properties.Resources. Numbering starts at 1, so the byte default 0 matches no member.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System.ComponentModel.DataAnnotations;
    
    
    public enum NAttachmentTyp : byte
    {
        [Display(Name = "NAttachmentTyp_FromFile_Name", ResourceType = typeof(Properties.Resources))]
        FromFile = 1,
        
        [Display(Name = "NAttachmentTyp_FromOutput_Name", ResourceType = typeof(Properties.Resources))]
        FromOutput = 2,
    }
}
