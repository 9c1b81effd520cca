using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // eazFbaVorgangType
    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class FulfillmentNetwork_VorgangType : EfBaseEntity
    {
        public int VorgangTypeId { get; set; } // vorgang_type_id (Primary key)
        public string Id { get; set; } // id (length: 25)
        public int UserTypeId { get; set; } // userTypeId
        public int ScopeTypeId { get; set; } // scopeTypeId
        public string WawiKeyType { get; set; } // wawiKeyType (length: 50)
        public string FfnKeyType { get; set; } // ffnKeyType (length: 50)

        // Reverse navigation

        /// <summary>
        /// Child FulfillmentNetwork_Vorgangs where [FulfillmentNetwork_Vorgang].[vorgangTypeId] point to this entity (FK_FulfillmentNetwork_Vorgang_FulfillmentNetwork_VorgangType)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<FulfillmentNetwork_Vorgang> FulfillmentNetwork_Vorgangs { get; set; }

        // Foreign keys

        /// <summary>
        /// Parent FulfillmentNetwork_ScopeType pointed by [FulfillmentNetwork_VorgangType].([ScopeTypeId]) (FK_FulfillmentNetwork_VorgangType_FulfillmentNetwork_ScopeType)
        /// </summary>
        public virtual FulfillmentNetwork_ScopeType FulfillmentNetwork_ScopeType { get; set; }

        /// <summary>
        /// Parent FulfillmentNetwork_UserType pointed by [FulfillmentNetwork_VorgangType].([UserTypeId]) (FK_FulfillmentNetwork_VorgangType_FulfillmentNetwork_UserType)
        /// </summary>
        public virtual FulfillmentNetwork_UserType FulfillmentNetwork_UserType { get; set; }

        public FulfillmentNetwork_VorgangType()
        {
            FulfillmentNetwork_Vorgangs = new System.Collections.Generic.HashSet<FulfillmentNetwork_Vorgang>();
        }
    }

}
