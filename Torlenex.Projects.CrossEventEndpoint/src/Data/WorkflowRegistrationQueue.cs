/*
 * Entity Framework entity for the WfEndRegQueue table: each row is one queued item for a tenant
 * and object id, linked by foreign key to a WorkflowRegistration and carrying a raw payload with
 * its format label.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.Projects.CrossEventEndpoint.Data
{
    [Table(@"WfEndRegQueue", Schema = "Torlenex")]
    public class WorkflowRegistrationQueue
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        public DateTime Created { get; set; }
        public int WorkflowRegistrationId { get; set; }

        [Required]
        public virtual WorkflowRegistration Registration { get; set; }

        [Required]
        public string Tenant { get; set; }

        public int ObjectId { get; set; }
        
        /// <summary>
        /// Nullable and indexed, so rows can be filtered by whether and when this time was set.
        /// </summary>
        [Index]
        public DateTime? DequeuedTime { get; set; }
        public byte[] PayLoad { get; set; }

        /// <summary>
        /// Entity Framework uses this limit of 20 characters for the column size and for
        /// validation.
        /// </summary>
        [MaxLength(20)]
        public string PayLoadFormat { get; set; }
    }
}
