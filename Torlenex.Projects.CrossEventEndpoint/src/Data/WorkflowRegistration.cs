/*
 * Entity Framework entity for the WfEndRegs table: one row per registered object type and event
 * number, identified externally by a Guid and owning its queued items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using QuareZo.CrossEvent.Endpoint.Core.Enums;

namespace Torlenex.Projects.CrossEventEndpoint.Data
{
    [Table(@"WfEndRegs", Schema = "Torlenex")]
    public class WorkflowRegistration
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// A unique index rejects a second row with the same Guid.
        /// </summary>
        [Index(IsUnique = true)]
        public Guid Identity { get; set; }

        public EventObjektType ObjectType { get; set; }
        public int Event { get; set; }

        public virtual ICollection<WorkflowRegistrationQueue> RegistrationQueue { get; set; } = new HashSet<WorkflowRegistrationQueue>();
    }
}
