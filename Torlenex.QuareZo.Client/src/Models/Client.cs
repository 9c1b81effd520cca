/*
 * Entity mapped to the core.Client table, with one row for each registered application instance.
 * Depending on the uniqueness mode, lookups key on ApplicationContextId, FingerPrint, ProfileName
 * and ProcessId. ClientService writes LastOnline in UTC as a heartbeat and uses it to delete stale
 * rows, and InternalIpAddresses holds the machine's address rows.
 */
namespace Torlenex.QuareZo.Client.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.Core.Services.Model;

    [Table("Client", Schema = "core")]
    public class Client : BaseDbEntity
    {
        #region Public Properties

        [Required]
        [Column("ApplicationContextId", Order = 1)]
        public Guid ApplicationContextId { get; set; }

        /// <summary>
        /// ApplicationName comes from the assembly title, and EF validation on SaveChanges rejects
        /// values longer than 100 characters.
        /// </summary>
        [Required]
        [MaxLength(100)]
        [Column("ApplicationName", Order = 2)]
        public string ApplicationName { get; set; }

        [Required]
        [MaxLength(100)]
        [Column("FingerPrint", Order = 3)]
        public string FingerPrint { get; set; }

        [Required]
        [MaxLength(100)]
        [Column("HostName", Order = 4)]
        public string HostName { get; set; }

        [Required]
        [Column("LastOnline", Order = 5)]
        public DateTime LastOnline { get; set; }

        /// <summary>
        /// ProcessId 0 marks the shared Multi entry, which is never removed by stale cleanup.
        /// </summary>
        [Required]
        [Column("ProfileName", Order = 6)]
        public string ProfileName { get; set; }

        [Required]
        [Column("ProcessId", Order = 7)]
        public int ProcessId { get; set; }

        /// <summary>
        /// StartDate is nullable because the shared entry created by ClientService never receives a
        /// start date.
        /// </summary>
        [Column("StartDate", Order = 8)]
        public DateTime? StartDate { get; set; }

        [Column("ParentProcessId", Order = 9)]
        public int? ParentProcessId { get; set; }

        /// <summary>
        /// The list starts empty so that a new row can take address entries before its first save;
        /// virtual allows EF lazy-loading proxies.
        /// </summary>
        public virtual ICollection<ClientIpAddress> InternalIpAddresses { get; set; } = new List<ClientIpAddress>();

        #endregion Public Properties
    }
}
