/*
 * Maps the Bedarfsgrundlage entity onto tBedarfsgrundlage, with a database-generated int key and
 * required name, active and type columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.SqlServer;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class BedarfsgrundlageConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bedarfsgrundlage>
    {
        public BedarfsgrundlageConfiguration() : this("dbo")
        {
        }
        public BedarfsgrundlageConfiguration(string schema)
        {
            ToTable(schema + ".tBedarfsgrundlage");
            HasKey(x => x.BedarfsgrundlageId);
            // With Identity, inserts leave kBedarfsgrundlage out, and Entity Framework reads the
            // generated value back into the property after SaveChanges.
            Property(x => x.BedarfsgrundlageId).HasColumnName("kBedarfsgrundlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Aktiv).HasColumnName("nAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            // As a row version this column is a concurrency token: updates and deletes match on
            // the loaded value, so a row changed since loading makes SaveChanges fail with a
            // concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
