/*
 * Maps the Intervall entity onto the tintervall table for Entity Framework 6, keyed by kIntervall
 * alone, with the schema defaulting to dbo. Apart from the key and the row version, every column
 * is optional: dates, repeat counts in smallint columns, and kBestellung, kLieferAdresse and
 * kRechnungsAdresse as plain int columns with no relationship configured here.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Intervall
    public class IntervallConfiguration : EntityTypeConfiguration<Intervall>
    {
        public IntervallConfiguration() : this("dbo")
        {
        }

        public IntervallConfiguration(string schema)
        {
            ToTable(schema + ".tintervall");
            HasKey(x => x.IntervallId);

            // None switches off EF's identity convention for a single int key, so the caller
            // supplies the id; a new entity left at 0 is inserted with kIntervall 0.
            Property(x => x.IntervallId).HasColumnName(@"kIntervall").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.Startdatum).HasColumnName(@"dStartdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Enddatum).HasColumnName(@"dEnddatum").IsOptional().HasColumnType("datetime");
            Property(x => x.AlleXTage).HasColumnName(@"nAlleXTage").IsOptional().HasColumnType("smallint");
            Property(x => x.AlleXMonate).HasColumnName(@"nAlleXMonate").IsOptional().HasColumnType("smallint");
            Property(x => x.AmMonatsende).HasColumnName(@"AmMonatsende").IsOptional().HasColumnType("smallint");
            Property(x => x.AlleXJahre).HasColumnName(@"nAlleXJahre").IsOptional().HasColumnType("smallint");
            Property(x => x.LieferAdresseId).HasColumnName(@"kLieferAdresse").IsOptional().HasColumnType("int");
            Property(x => x.RechnungsAdresseId).HasColumnName(@"kRechnungsAdresse").IsOptional().HasColumnType("int");
            // As a concurrency token, the loaded version goes into the WHERE clause of every
            // update and delete.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
