/*
 * Maps Konfiggruppesprache onto tkonfiggruppesprache. Each row holds name and description text for
 * one Konfiggruppe and one SpracheId, and those two ids together form the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class KonfiggruppespracheConfiguration : EntityTypeConfiguration<Konfiggruppesprache>
    {
        public KonfiggruppespracheConfiguration() : this("dbo")
        {
        }

        public KonfiggruppespracheConfiguration(string schema)
        {
            ToTable(schema + ".tkonfiggruppesprache");
            // The composite key allows one row per pair. For example, KonfiggruppeId 5 may have
            // rows for SpracheId 1 and 2, but not two rows for 1. No relationship to Konfiggruppe
            // is mapped, so EF does not check that the group exists.
            HasKey(x => new {x.KonfiggruppeId, x.SpracheId});

            Property(x => x.KonfiggruppeId).HasColumnName(@"kKonfiggruppe").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Name and Beschreibung have no max length, so EF does not length-check them before
            // saving.
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp")
                .HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
