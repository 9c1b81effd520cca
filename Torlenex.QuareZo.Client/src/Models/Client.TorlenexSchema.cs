/*
 * Maps a tracked client process to the Torlenex.Clients table and links it to its ClientIpAddress
 * rows. Its attributes match the table and the IX_Identity index that the Initial migration
 * creates. Clone produces a deep copy that includes copied address entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Torlenex.Utils.Linq;

namespace Torlenex.QuareZo.Client.Models
{
    [Table("Clients", Schema = "Torlenex")]
    public class Client : Core.Services.Model.BaseClient, ICloneable
    {
        /// <summary>
        /// The database never generates this key; each new instance gets a Guid here, before it is
        /// saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public override Guid Id { get; set; } = Guid.NewGuid();

        /// <summary>
        /// The second argument of each Index attribute is the column's position in IX_Identity:
        /// FingerPrint 1, ApplicationContextId 2, ProfileName 3, ProcessId 4, ApplicationName 5.
        /// </summary>
        [Index("IX_Identity", 1, IsUnique = true)]
        [MaxLength(128)]
        public override string FingerPrint { get; set; }

        [Index("IX_Identity", 2, IsUnique = true)]
        public override Guid ApplicationContextId { get; set; }

        public virtual ICollection<ClientIpAddress> InternalIpAddresses { get; set; } = new HashSet<ClientIpAddress>();

        [NotMapped]
        public override IEnumerable<Core.Services.Model.IClientIpAddress> IpAddresses => InternalIpAddresses;

        [Index("IX_Identity", 5, IsUnique = true)]
        [MaxLength(120)]
        public override string ApplicationName { get; set; }

        [MaxLength(255)]
        public override string HostName { get; set; }

        /// <summary>
        /// Online means seen within the last minute, compared against UTC, so LastOnline must hold
        /// a UTC time. For example, LastOnline 10:00:30 stays online up to and including 10:01:30.
        /// </summary>
        [NotMapped]
        public override bool IsOnline => LastOnline.AddMinutes(1) >= DateTime.UtcNow;

        public override int? ParentProcessId { get; set; }

        public override DateTime LastOnline { get; set; }

        /// <inheritdoc />
        [Index("IX_Identity", 4, IsUnique = true)]
        public override int ProcessId { get; set; }

        [Index("IX_Identity", 3, IsUnique = true)]
        [MaxLength(80)]
        public override string ProfileName { get; set; }

        public override DateTime? StartDate { get; set; }

        public object Clone()
        {
            var c = new Client
            {
                Id = Id,
                ApplicationContextId = ApplicationContextId,
                ApplicationName = ApplicationName,
                FingerPrint = FingerPrint,
                HostName = HostName,
                LastOnline = LastOnline,
                ParentProcessId = ParentProcessId,
                ProcessId = ProcessId,
                ProfileName = ProfileName,
                StartDate = StartDate,
            };

            // Each address is cloned too. The copies carry only Id and IpAddress, so their Client
            // reference stays unset.
            c.InternalIpAddresses.AddRange(InternalIpAddresses.Select(x => (ClientIpAddress) x.Clone()));
            return c;
        }
    }
}
