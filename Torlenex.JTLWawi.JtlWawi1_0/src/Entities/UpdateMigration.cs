/*
 * Migration row identified by a version string, with a hash, object name, SQL id and error text.
 * Both Version and UpdateMigrationId are marked as primary key, which forms a composite key.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Data.Entity;

    public class UpdateMigration : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public string Version { get; set; } // Version (Primary key) (length: 30)
        public byte[] Hash { get; set; } // Hash
        public string Objectname { get; set; } // Objectname (length: 255)
        public string Error { get; set; } // Error (length: 4000)
        public string SqlId { get; set; } // SqlId (length: 50)
        public int UpdateMigrationId { get; set; } // UpdateMigrationId (Primary key)
    }
}
