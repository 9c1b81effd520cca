/*
 * Maps the Label entity to the tLabel table for Entity Framework 6, using schema dbo unless the
 * caller passes another one.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LabelConfiguration : EntityTypeConfiguration<Label>
    {
        public LabelConfiguration()
            : this("dbo")
        {
        }
    
        public LabelConfiguration(string schema)
        {
            ToTable(schema + ".tLabel");
            HasKey(x => x.LabelId);
    
            // As an identity column, LabelId is assigned by the database on insert, and EF reads
            // it back after SaveChanges.
            Property(x => x.LabelId).HasColumnName("kLabel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Color).HasColumnName("cColor").IsOptional().HasColumnType("nvarchar").HasMaxLength(7);
            // SQL Server sets this eight-byte row version. EF adds it to the WHERE clause of
            // updates and deletes, so if another writer has changed the row, SaveChanges fails
            // with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
