/*
 * Tells Entity Framework 6 how the WMS_AutomatikLagerConfig entity maps to its table: table name,
 * key, column names, SQL types, lengths and which values the database generates. EF reads these
 * settings when it builds the model, so they take effect only once an instance is added to the
 * model builder.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    
    public class WMS_AutomatikLagerConfigConfiguration : EntityTypeConfiguration<WMS_AutomatikLagerConfig>
    {
        /// <summary>
        /// The parameterless constructor passes the default schema, so the table name becomes
        /// "WMS.tAutomatikLagerConfig".
        /// </summary>
        public WMS_AutomatikLagerConfigConfiguration()
            : this("WMS")
        {
        }
 
        public WMS_AutomatikLagerConfigConfiguration(string schema)
        {
            ToTable(schema +".tAutomatikLagerConfig");
            HasKey(x => x.AutomatikLagerConfigId);
            // As an identity column, the key is assigned by SQL Server on insert and read back by
            // EF, so any key value set on a new entity is not written.
            Property(x => x.AutomatikLagerConfigId).HasColumnName(@"kAutomatikLagerConfig").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            Property(x => x.Url).HasColumnName(@"cUrl").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("int");
            // This is the optimistic concurrency token. SQL Server changes it on every write, and
            // EF adds it to the WHERE clause of updates and deletes. If no row matches, EF throws
            // DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // A tinyint column holds only 0–255.
            Property(x => x.AutostoreContentValuation).HasColumnName(@"nAutostoreContentValuation").IsRequired().HasColumnType("tinyint");
        }
    }

}
