using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class CustomerQueryOverview : EfBaseEntity
    {
        public int CustomerQueryOverviewId { get; set; }
        public string Name { get; set; }
        public string QueryText { get; set; }
        public int Typ { get; set; }
        public int Sort { get; set; }
        public byte[] Rowversion { get; set; }
        public byte[] Icon { get; set; }
        public int Bereich { get; set; }
        public int? ParentId { get; set; }
        public virtual ICollection<CustomerQueryOverviewColumn> CustomerQueryOverviewColumns { get; set; }
        public virtual ICollection<CustomerQueryOverviewRecht> CustomerQueryOverviewRechts { get; set; }
        public CustomerQueryOverview()
        {
            CustomerQueryOverviewColumns = new HashSet<CustomerQueryOverviewColumn>();
            CustomerQueryOverviewRechts = new HashSet<CustomerQueryOverviewRecht>();
        }
    }
}
