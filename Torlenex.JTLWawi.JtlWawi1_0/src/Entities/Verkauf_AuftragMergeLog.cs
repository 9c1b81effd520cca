/*
 * Records a merge as two Auftrag ids, AuftragId and AuftragAltId, with the time in Merge and the
 * BenutzerId; no key or navigation is declared.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragMergeLog : EfBaseEntity
    {
        public int AuftragId { get; set; }
        public int AuftragAltId { get; set; }
        public DateTime Merge { get; set; }
        public int BenutzerId { get; set; }

        public Verkauf_AuftragMergeLog()
        {
        }
    }
}
