/*
 * Carries the name and description of one XSell group in one language.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_XSellGruppeView : EfBaseEntity
    {
        public int XSellGruppeId { get; set; }

        public int SpracheId { get; set; }

        public string Name { get; set; }

        public string Beschreibung { get; set; }
    }
}
