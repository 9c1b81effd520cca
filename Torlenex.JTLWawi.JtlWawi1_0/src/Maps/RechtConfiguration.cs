/*
 * Maps the right definitions in dbo.tRecht, whose keys are supplied by the caller and which can
 * each point to a parent right.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RechtConfiguration:EntityTypeConfiguration<Recht>
    {
        public RechtConfiguration()
            :this("dbo")
        {
        }
    
        public RechtConfiguration(string schema)
        {
            ToTable(schema + ".tRecht");
            HasKey(x => x.RechtId);


            // With None, EF inserts whatever RechtId holds; two new rights left at the default
            // would both carry key 0.
            Property(x => x.RechtId).HasColumnName("kRecht").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.AnzeigeName).HasColumnName("cAnzeigeName").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // cBeschreibung has no configured maximum length, unlike cAnzeigeName (50) and
            // cResourceKey (80).
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar");
            // kRechtVater is only a nullable int column here; no self-referencing relationship is
            // configured, so EF neither loads the parent nor orders inserts by it.
            Property(x => x.RechtVaterId).HasColumnName("kRechtVater").IsOptional().HasColumnType("int");
            Property(x => x.IstLabel).HasColumnName("nIstLabel").IsOptional().HasColumnType("tinyint");
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ResourceKey).HasColumnName("cResourceKey").IsOptional().HasColumnType("nvarchar").HasMaxLength(80);
        }
    }
}
