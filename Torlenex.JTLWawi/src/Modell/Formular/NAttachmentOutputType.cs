/*
 * Lists the ways an attachment's output is handled, stored as a byte, with display names read from
 * Properties.Resources. No member is 0, so default(NAttachmentOutputType) names no value.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System.ComponentModel.DataAnnotations;
    
    public enum NAttachmentOutputType : byte
    {
        [Display(Name = "NAttachmentOutputType_Save_Name", ResourceType = typeof(Properties.Resources))]
        Save = 1,
        
        [Display(Name = "NAttachmentOutputType_Export_Name", ResourceType = typeof(Properties.Resources))]
        Export = 2,
    }
}
