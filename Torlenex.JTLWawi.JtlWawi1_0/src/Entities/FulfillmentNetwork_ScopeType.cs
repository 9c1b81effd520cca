using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // eazFbaScopeType
    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class FulfillmentNetwork_ScopeType : EfBaseEntity
    {
        public int ScopeTypeId { get; set; } // scope_type_id (Primary key)
        public string Id { get; set; } // id (length: 25)

        // Reverse navigation

        /// <summary>
        /// Child FulfillmentNetwork_VorgangTypes where [FulfillmentNetwork_VorgangType].[scopeTypeId] point to this entity (FK_FulfillmentNetwork_VorgangType_FulfillmentNetwork_ScopeType)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<FulfillmentNetwork_VorgangType> FulfillmentNetwork_VorgangTypes { get; set; }

        public FulfillmentNetwork_ScopeType()
        {
            FulfillmentNetwork_VorgangTypes = new System.Collections.Generic.HashSet<FulfillmentNetwork_VorgangType>();
        }
    }

}
