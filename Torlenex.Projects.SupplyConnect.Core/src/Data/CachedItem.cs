/*
 * Entity Framework entity for the ScCachedItems table, holding a checksum and timestamps for one
 * supplier and item pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.Projects.SupplyConnect.Data
{
    /// <summary>
    /// Lives in the Torlenex schema and keeps one row per supplier and item.
    /// </summary>
    [Table("ScCachedItems", Schema = "Torlenex")]
    public class CachedItem
    {
        /// <summary>
        /// CreatedAt takes local time at construction. LastUpdated stays DateTime.MinValue until it
        /// is assigned.
        /// </summary>
        public CachedItem()
        {
            CreatedAt = DateTime.Now;
        }

        [Key]
        public int CachedItemId { get; set; }

        /// <summary>
        /// SupplierId (column 1) and ItemId (column 2) share one unique index, so a second row with
        /// the same pair violates it.
        /// </summary>
        [Index("SupplierItemSearchIndex", 1, IsUnique = true)]
        public int SupplierId { get; set; }

        [Index("SupplierItemSearchIndex", 2, IsUnique = true)]
        [MaxLength(40)]
        public string ItemId { get; set; }

        [MaxLength(32)]
        public string CheckSum { get; set; }

        public DateTime CreatedAt { get; set; }
        public DateTime LastUpdated { get; set; }
    }
}
