/*
 * One row per license, keyed by LicenseId, so a license has at most one lock row. The store
 * compares LockedAt with its timeout to judge staleness and LockToken to judge ownership.
 */
namespace Torlenex.Licensing.Core.EntityFramework6 {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("LicenseLocks", Schema = "Torlenex")]
    internal class LicenseLock {
        [Key]
        public Guid LicenseId {
            get;
            set;
        }

        public DateTime LockedAt {
            get;
            set;
        }

        public Guid LockToken {
            get;
            set;
        }
    }
}
