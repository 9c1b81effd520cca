using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Amazon_Berichtsanfrage : EfBaseEntity
    {
        public Amazon_Berichtsanfrage()
        {
            IntervallTyp = 0;
            ZeitraumTyp = 0;
            RelativerZeitraumTyp = 0;
            ExternalId = 0;
            Amazon_BerichtDownloadQueues = new HashSet<Amazon_BerichtDownloadQueue>();
            Amazon_BerichtsanfrageMarktplatzs = new HashSet<Amazon_BerichtsanfrageMarktplatz>();
        }

        public int BerichtsanfrageId { get; set; }
        public int UserId { get; set; }
        public string Berichtstyp { get; set; }
        public byte IntervallTyp { get; set; }
        public byte ZeitraumTyp { get; set; }
        public byte RelativerZeitraumTyp { get; set; }
        public System.DateTime? StartUtc { get; set; }
        public System.DateTime? EndeUtc { get; set; }
        public string Pfad { get; set; }
        public long ExternalId { get; set; }
        public byte Status { get; set; }
        public string Meldung { get; set; }
        public virtual ICollection<Amazon_BerichtDownloadQueue> Amazon_BerichtDownloadQueues { get; set; }
        public virtual ICollection<Amazon_BerichtsanfrageMarktplatz> Amazon_BerichtsanfrageMarktplatzs { get; set; }
    }
}
