/*
 * Maps the VersandInfo entity onto the tVersandInfo table for Entity Framework, giving each
 * property its column name and SQL type, with the schema defaulting to dbo unless a caller passes
 * another. The key is the order id column, whose values the application supplies, and an
 * eight-byte timestamp column serves as the optimistic concurrency token.
 */
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{    
    public class VersandInfoConfiguration : EntityTypeConfiguration<VersandInfo>
    {
        public VersandInfoConfiguration() : this("dbo") { }

        public VersandInfoConfiguration(string schema)  
        {                    
            ToTable(schema + ".tVersandInfo");
            HasKey(x => x.BestellungId);

            // DatabaseGeneratedOption.None makes EF insert the key value set on the entity instead
            // of expecting the database to create one.
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.AnzahlVersendetePakete).HasColumnName(@"nAnzahlVersendetePakete").IsOptional().HasColumnType("int");
            Property(x => x.AnzahlPakete).HasColumnName(@"nAnzahlPakete").IsOptional().HasColumnType("int");
            Property(x => x.Versanddatum).HasColumnName(@"dVersanddatum").IsOptional().HasColumnType("datetime");
            // IsRowVersion makes EF add this value to the WHERE clause of updates and deletes, so
            // a row changed in the meantime matches zero rows and raises a concurrency exception;
            // Computed stops EF from ever writing it.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
