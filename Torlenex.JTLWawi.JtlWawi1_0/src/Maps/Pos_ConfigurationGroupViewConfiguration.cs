/*
 * Maps Pos_ConfigurationGroupView onto the vConfigurationGroup view, in the Pos schema by default.
 * EF needs an explicit key for the view, built here from five required columns. The remaining
 * columns are optional, so their value-type properties must be nullable.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_ConfigurationGroupViewConfiguration : EntityTypeConfiguration<Pos_ConfigurationGroupView>
    {
        public Pos_ConfigurationGroupViewConfiguration(): this("Pos") {}
        
        public Pos_ConfigurationGroupViewConfiguration(string schema)
        {
            ToTable(schema + ".vConfigurationGroup");
            // Type, status, rowversion and shop join the group id in the key, so the same group id
            // with a different type, status or shop is tracked as a separate entity.
            HasKey(x => new { x.ConfigurationGroupId, x.Type, x.Status, x.LastChanged, x.ShopId});

            Property(x => x.ConfigurationGroupId).HasColumnName(@"kConfigurationGroup").IsRequired().HasColumnType("int");
            // No maximum length is set for the name, unlike the other nvarchar columns in these
            // maps.
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("int");
            Property(x => x.Required).HasColumnName(@"nRequired").IsOptional().HasColumnType("bit");
            Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("int");
            Property(x => x.LastChanged).HasColumnName(@"bLastChanged").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.LastModified).HasColumnName(@"dLastModified").IsOptional().HasColumnType("datetime");
            Property(x => x.Active).HasColumnName(@"dActive").IsOptional().HasColumnType("datetime");
            Property(x => x.Inactive).HasColumnName(@"dInactive").IsOptional().HasColumnType("datetime");
        }
    }

}
