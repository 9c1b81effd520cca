/*
 * Carries the name of one customer group in one language; unlike most views here, it has no shop
 * id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KundengruppeSpracheView : EfBaseEntity
    {
        public int KundengruppeId { get; set; }

        public int SpracheId { get; set; }

        public string Name { get; set; }
    }
}
