using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_Resource
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ResPl_Resource : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int ResourceId { get; set; } // ResourceId (Primary key)
        public bool Inactive { get; set; } // Inactive (Column has a DB default value of 0)
        public string Name { get; set; } // Name (length: 255)
        public int ResourceTypeId { get; set; } // ResourceTypeId
        public int? TimeModelId { get; set; } // TimeModelId
        public decimal Cost { get; set; } // Cost
        public byte TimeUnit { get; set; } // TimeUnit (Column has a DB default value of 0)
        public System.DateTimeOffset Created { get; set; } // Created (Column has a DB default value of getutcdate())
        public System.DateTimeOffset LastModified { get; set; } // LastModified (Column has a DB default value of getutcdate())
        public byte[] Rowversion { get; set; } // Rowversion
        public string Number { get; set; } // Number (length: 255)
        public string Description { get; set; } // Description (length: 1000)

        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<pps_LotPreparationLot> pps_LotPreparationLots { get; set; } // pps_LotPreparationLot.NONAME
        public virtual System.Collections.Generic.ICollection<ResPl_Resource> ResPl_Resources_KResource { get; set; } // ResPl_ResourceCustomFields.FK_ResourceCustomFields_Source
        public virtual System.Collections.Generic.ICollection<ResPl_Resource> ResPl_Resources_KSubResource { get; set; } // ResPl_ResourceCustomFields.FK_ResourceCustomFields_SubResource
        public virtual System.Collections.Generic.ICollection<ResPl_ResourceAbsenteeism> ResPl_ResourceAbsenteeism { get; set; } // ResPl_ResourceAbsenteeism.FK_ResPl_ResourceAbsenteeism_ResPl_Resource
        public virtual System.Collections.Generic.ICollection<ResPl_ResourceCustomField> ResPl_ResourceCustomFields { get; set; } // ResourceCustomFields.FK_Resource_ResourceCustomFields
        public virtual System.Collections.Generic.ICollection<ResPl_ResourceGroup> ResPl_ResourceGroups { get; set; } // ResPl_ResourceGroups.FK_ResPl_ResourceGroup_ResPl_Resource
        public virtual System.Collections.Generic.ICollection<ResPl_ResourceLabel> ResPl_ResourceLabels { get; set; } // ResPl_ResourceLabels.FK_ResPl_ResourceLabels_Resource
        public virtual System.Collections.Generic.ICollection<ResPl_ResourceUser> ResPl_ResourceUsers { get; set; } // ResourceUsers.FK_ResourceUsers_Resource
        public virtual System.Collections.Generic.ICollection<ResPl_UserResource> ResPl_UserResources { get; set; } // ResPl_UserResources.FK_ResPl_UserResources_ResPl_Resource
        public virtual System.Collections.Generic.ICollection<ResPl_WorkbenchResource> ResPl_WorkbenchResources { get; set; } // ResPl_WorkbenchResource.FK_ResPl_Resource_ResPl_WorkbenchResource

        // Foreign keys
        public virtual ResPl_ResourceType ResPl_ResourceType { get; set; } // FK_ResPl_Resource_ResPl_ResourceType
        public virtual ResPl_TimeModel ResPl_TimeModel { get; set; } // FK_Resource_KTimeModel_ResPl_TimeModel

        public ResPl_Resource()
        {
            Inactive = false;
            TimeUnit = 0;
            pps_LotPreparationLots = new System.Collections.Generic.HashSet<pps_LotPreparationLot>();
            this.ResPl_ResourceAbsenteeism = new System.Collections.Generic.HashSet<ResPl_ResourceAbsenteeism>();
            ResPl_ResourceCustomFields = new System.Collections.Generic.HashSet<ResPl_ResourceCustomField>();
            ResPl_ResourceLabels = new System.Collections.Generic.HashSet<ResPl_ResourceLabel>();
            ResPl_ResourceUsers = new System.Collections.Generic.HashSet<ResPl_ResourceUser>();
            ResPl_UserResources = new System.Collections.Generic.HashSet<ResPl_UserResource>();
            ResPl_WorkbenchResources = new System.Collections.Generic.HashSet<ResPl_WorkbenchResource>();
            ResPl_ResourceGroups = new System.Collections.Generic.HashSet<ResPl_ResourceGroup>();
            ResPl_Resources_KResource = new System.Collections.Generic.HashSet<ResPl_Resource>();
            ResPl_Resources_KSubResource = new System.Collections.Generic.HashSet<ResPl_Resource>();
        }
    }

}
// </auto-generated>
