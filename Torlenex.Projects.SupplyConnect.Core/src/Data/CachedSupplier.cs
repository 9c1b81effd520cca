/*
 * Entity Framework entity for the ScCachedSuppliers table, holding one supplier's run flag,
 * process ids, settings checksum and last-run statistics.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.Projects.SupplyConnect.Data
{
    /// <summary>
    /// Holds per-supplier run state and statistics in the Torlenex schema.
    /// </summary>
    [Table("ScCachedSuppliers", Schema = "Torlenex")]
    public class CachedSupplier
    {
        /// <summary>
        /// Sets CreatedAt from local time and starts with an empty SettingsCheckSum and IsRunning
        /// false. The nullable LastRun, LastDurration and RunningSince stay null until assigned.
        /// </summary>
        public CachedSupplier()
        {
            CreatedAt = DateTime.Now;
            SettingsCheckSum = string.Empty;
            IsRunning = false;
        }

        [Key]
        public int CachedSupplierId { get; set; }

        public Guid SupplierGuid { get; set; }

        public int RealSupplierId { get; set; }

        [MaxLength(32)]
        public string SettingsCheckSum { get; set; }

        public DateTime CreatedAt { get; set; }

        public DateTime LastUpdated { get; set; }

        /// <summary>
        /// This class does not tie IsRunning to RunningSince or LockingProcessId, so callers must
        /// set them together.
        /// </summary>
        public bool IsRunning { get; set; }

        public int QuarezoProcessId { get; set; }

        public int LockingProcessId { get; set; }

        public DateTime? LastRun { get; set; }

        public int TotalEOLItems { get; set; }

        public int LastRunNewEOLs { get; set; }

        public int LastUpdatedItems { get; set; }

        public TimeSpan? LastDurration { get; set; }

        public DateTime? RunningSince { get; set; }
    }
}
