using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // eazFbaUserType
    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class FulfillmentNetwork_UserType : EfBaseEntity
    {
        public int UserTypeId { get; set; } // user_type_id (Primary key)
        public string Id { get; set; } // id (length: 25)

        // Reverse navigation

        /// <summary>
        /// Child FulfillmentNetwork_VorgangTypes where [FulfillmentNetwork_VorgangType].[userTypeId] point to this entity (FK_FulfillmentNetwork_VorgangType_FulfillmentNetwork_UserType)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<FulfillmentNetwork_VorgangType> FulfillmentNetwork_VorgangTypes { get; set; }

        public FulfillmentNetwork_UserType()
        {
            FulfillmentNetwork_VorgangTypes = new System.Collections.Generic.HashSet<FulfillmentNetwork_VorgangType>();
        }
    }

}
