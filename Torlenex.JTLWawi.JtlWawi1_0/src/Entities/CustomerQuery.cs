using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class CustomerQuery : EfBaseEntity
    {
        public int CustomerQueryId { get; set; }
        public string Name { get; set; }
        public string QueryText { get; set; }
        public int KontextId { get; set; }
        public byte[] Rowversion { get; set; }
        public virtual ICollection<CustomerQueryRecht> CustomerQueryRechts { get; set; }
        public virtual ICollection<CustomerQueryUser> CustomerQueryUsers { get; set; }
        public CustomerQuery()
        {
            CustomerQueryRechts = new HashSet<CustomerQueryRecht>();
            CustomerQueryUsers = new HashSet<CustomerQueryUser>();
        }
    }
}
