/*
 * Byte-backed choice of mail signing method with localized names. None is 0, so a default or
 * zero-initialised value selects no signing; the other members use 1 to 3.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System.ComponentModel.DataAnnotations;
    
    public enum NMailSignatureOption : byte
    {
        [Display(Name = "NMailSignatureOption_None_Name", ResourceType = typeof(Properties.Resources))]
        None = 0,

        [Display(Name = "NMailSignatureOption_Signaturportal_Name", ResourceType = typeof(Properties.Resources))]
        Signaturportal = 1,

        [Display(Name = "NMailSignatureOption_SMIME_Name", ResourceType = typeof(Properties.Resources))]
        SMIME = 2,

        [Display(Name = "NMailSignatureOption_SignaturCommand_Name", ResourceType = typeof(Properties.Resources))]
        SignaturCommand = 3,
    }
}
