/*
 * Assigns a country ISO code to a tax zone.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_SteuerzoneLandView : EfBaseEntity
    {
        public int SteuerzoneId { get; set; }

        public string Iso { get; set; }
    }
}
