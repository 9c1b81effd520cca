/*
 * Maps PlzCls onto the tPLZ table, dbo by default, which holds a postal code, a place and a
 * country as optional Unicode strings.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class PlzClsConfiguration : EntityTypeConfiguration<PlzCls>
    {
        public PlzClsConfiguration(): this("dbo") {}
        
        public PlzClsConfiguration(string schema)
        {
            ToTable(schema + ".tPLZ");
            // No data column is the key. The server-computed rowversion is used instead, so two
            // rows with the same postal code, place and country stay distinct.
            HasKey(x => x.Rowversion);

            Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
