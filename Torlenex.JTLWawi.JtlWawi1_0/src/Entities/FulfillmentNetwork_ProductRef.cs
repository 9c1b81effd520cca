using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
[System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
public class FulfillmentNetwork_ProductRef : EfBaseEntity
{
    public int ProductRefId { get; set; }
    public int ArtikelId { get; set; } // kArtikel
    public byte Type { get; set; }
    public DateTimeOffset CreatedAt { get; set; }
    public DateTimeOffset? UpdatedAt { get; set; }
    public string OwnerId { get; set; }
    public string Jfsku { get; set; }
    public byte[] RowVersion { get; set; }
    public byte? Condition { get; set; }


    public virtual Product Product { get; set; }
    public virtual System.Collections.Generic.ICollection<FulfillmentNetwork_FulfillerProductAttributeAtFfn> FulfillmentNetwork_FulfillerProductAttributeAtFfns { get; set; }


    /// <summary>
    /// Parameterless constructor for ProductRef
    /// </summary>
    public FulfillmentNetwork_ProductRef()
    {
            FulfillmentNetwork_FulfillerProductAttributeAtFfns = new System.Collections.Generic.HashSet<FulfillmentNetwork_FulfillerProductAttributeAtFfn>();
    }

}

}
