/*
 * Carries the name of one delivery status in one language.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_LieferstatusView : EfBaseEntity
    {
        public int LieferStatusId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }
    }
}
