/*
 * Describes a configuration group with optional Min, Max, Typ and Sort values and a Deleted flag,
 * which is a plain bool and so reads false when unset.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KonfigGruppeView : EfBaseEntity
    {
        public int KonfiggruppeId { get; set; }

        public int? Min { get; set; }

        public int? Max { get; set; }
        
        public int? Typ { get; set; }

        public int? Sort { get; set; }

        public string Kommentar { get; set; }
        
        public int? ShopId { get; set; }

        public bool Deleted { get; set; }
    }
}
