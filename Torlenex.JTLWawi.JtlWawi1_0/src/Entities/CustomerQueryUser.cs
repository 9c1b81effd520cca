using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class CustomerQueryUser : EfBaseEntity
    {
        public int CustomerQueryUserId { get; set; }
        public int BenutzerId { get; set; }
        public int CustomerQueryId { get; set; }
        public string FormatConditions { get; set; }
        public virtual ICollection<CustomerQueryColumn> CustomerQueryColumns { get; set; }
        public virtual CustomerQuery CustomerQuery { get; set; }
        public CustomerQueryUser()
        {
            CustomerQueryColumns = new HashSet<CustomerQueryColumn>();
        }
    }
}
