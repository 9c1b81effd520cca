/*
 * Maps the Backup entity onto the tBackup table, where every column except the rowversion is
 * nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.SqlServer;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class BackupConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Backup>
    {
        public BackupConfiguration() : this("dbo")
        {
        }
        public BackupConfiguration(string schema)
        {
            ToTable(schema + ".tBackup");
            // The key is the server-computed rowversion, not kBackup, so Entity Framework tells
            // rows apart by that value.
            HasKey(x => x.Rowversion);
            Property(x => x.BackupId).HasColumnName("kBackup").IsOptional().HasColumnType("tinyint");
            // dDatum is stored as text in an nvarchar(255) column, not as a date type.
            Property(x => x.Datum).HasColumnName("dDatum").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
