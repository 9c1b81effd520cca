using System;
using System.ComponentModel;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_ResourceAbsenteeism
    public class ResPl_ResourceAbsenteeism : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int ResourceAbsenteeismId { get; set; } // ResourceAbsenteeismId (Primary key)
        public int ResourceId { get; set; } // ResourceId
        /// <summary>
        /// From and To carry offsets, so comparisons use UTC instants. Nothing here checks that
        /// From precedes To.
        /// </summary>
        public System.DateTimeOffset From { get; set; } // From
        public System.DateTimeOffset To { get; set; } // To
        public string Description { get; set; } // Description (length: 255)
        /// <summary>
        /// Required foreign key to ResPl_AbsenteeismType; every absence must have a type.
        /// </summary>
        public int AbsenteeismTypeId { get; set; } // AbsenteeismTypeId
        public System.DateTimeOffset Created { get; set; } // Created (Column has a DB default value of getutcdate())
        public System.DateTimeOffset LastModified { get; set; } // LastModified (Column has a DB default value of getutcdate())
        /// <summary>
        /// Rowversion is the concurrency token; an update with a stale value fails instead of
        /// overwriting.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion

        // Foreign keys
        public virtual ResPl_AbsenteeismType ResPl_AbsenteeismType { get; set; } // FK_ResPl_ResourceAbsenteeism_ResPl_AbsenteeismType
        public virtual ResPl_Resource ResPl_Resource { get; set; } // FK_ResPl_ResourceAbsenteeism_ResPl_Resource
    }

}
// </auto-generated>
