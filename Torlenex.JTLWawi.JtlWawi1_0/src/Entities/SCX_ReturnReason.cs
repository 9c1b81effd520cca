using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable once InconsistentNaming

[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
public class SCX_ReturnReason : EfBaseEntity
{
    public int ReturnReasonId { get; set; }

    public string ReturnReason { get; set; }

    public SCX_ReturnReason()
    {
        ReturnsReasons = new HashSet<ReturnsReason>();
    }

    public virtual ICollection<ReturnsReason> ReturnsReasons { get; set; }
}
