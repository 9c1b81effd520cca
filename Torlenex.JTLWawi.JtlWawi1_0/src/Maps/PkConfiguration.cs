/*
 * Maps the Pk entity onto the tpk table in a given schema, dbo by default, keyed by its name
 * column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class PkConfiguration : EntityTypeConfiguration<Pk>
    {
        public PkConfiguration(): this("dbo") {}
        
        public PkConfiguration(string schema)
        {
            ToTable(schema + ".tpk");
            HasKey(x => x.Name);

            // DatabaseGeneratedOption.None together with IsRequired means every new row must carry
            // a non-null name of at most 255 characters, set by the caller and not by the
            // database.
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Nummer).HasColumnName(@"nummer").IsOptional().HasColumnType("int");
            Property(x => x.Changed).HasColumnName(@"dChanged").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // Marked as row version, so EF adds it to the conditions of updates and deletes.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
