/*
 * Flat entity pairing a return reason id with a language ISO string and a name; nothing here makes
 * the id and language pair unique.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RestApi_ReturnReasonTranslationView : EfBaseEntity
    {
        public int ReturnReasonId { get; set; }   // ReturnReasonId

        public string LanguageIso { get; set; }   // LanguageIso

        public string Name { get; set; }   // Name

    }

}
