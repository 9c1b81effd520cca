/*
 * Maps Kunde_UmsatzSteuerPruefung onto tUmsatzSteuerPruefung, with Kunde as the default schema.
 * The key combines KundeId and Ustid, and a row-version column supports optimistic concurrency.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Kunde_UmsatzSteuerPruefungConfiguration : EntityTypeConfiguration<Kunde_UmsatzSteuerPruefung>
    {
        public Kunde_UmsatzSteuerPruefungConfiguration()
            : this("Kunde")
        {
        }

        public Kunde_UmsatzSteuerPruefungConfiguration(string schema)
        {
            ToTable(schema + ".tUmsatzSteuerPruefung");
            // Both key parts use DatabaseGeneratedOption.None, so the caller must set them before
            // inserting. One customer can have several rows, one per Ustid.
            HasKey(x => new { x.KundeId, x.Ustid });

            // Properties
            Property(x => x.KundeId).HasColumnName(@"kKunde").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Ustid).HasColumnName(@"cUSTID").HasColumnType("varchar").HasMaxLength(20).IsRequired().IsUnicode(false).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ErfolgreichGerpueft).HasColumnName(@"dErfolgreichGerpueft").HasColumnType("datetime").IsOptional();
            // As a computed row version, this value is never written by Entity Framework and is
            // read back after each save. It is also compared in update and delete statements, so a
            // mismatch raises a concurrency exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").HasColumnType("timestamp").HasMaxLength(8).IsRequired().IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
