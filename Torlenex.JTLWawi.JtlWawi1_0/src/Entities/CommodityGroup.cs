using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using System.Data.Entity.Infrastructure;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    using System.Collections.Generic;
    
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class CommodityGroup : EfBaseEntity, IWarengruppe
    {
        [JtlPkGeneratedAttribute("tWarengruppe")]
        public int WarengruppeId { get; set; }
        public string Name { get; set; }
        public byte[] Rowversion { get; set; }
    
        public virtual ICollection<AttributWarengruppe> AttributWarengruppes { get; set; }
    
        public CommodityGroup()
        {
            this.AttributWarengruppes = new HashSet<AttributWarengruppe>();
        }
    }
}
