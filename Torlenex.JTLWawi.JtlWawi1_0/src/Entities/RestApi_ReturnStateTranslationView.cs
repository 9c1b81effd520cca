/*
 * Flat entity pairing a return state id with a language ISO string and a name; nothing here makes
 * the id and language pair unique.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RestApi_ReturnStateTranslationView : EfBaseEntity
    {
        public int ReturnStateId { get; set; }   // ReturnStateId

        public string LanguageIso { get; set; }   // LanguageIso

        public string Name { get; set; }   // Name

    }

}
