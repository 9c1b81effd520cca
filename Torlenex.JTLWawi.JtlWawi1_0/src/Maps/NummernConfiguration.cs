/*
 * Maps Nummern to the tnummern table, in the dbo schema by default. The BestellungId, AngebotId,
 * RechnungId and KundeId columns are all nullable ints, and rows are keyed by their row version.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class NummernConfiguration : EntityTypeConfiguration<Nummern>
    {
        public NummernConfiguration()
            : this("dbo")
        {
        }

        public NummernConfiguration(string schema)
        {
            ToTable(schema + ".tnummern");			
            	// Primary Key
			this.HasKey(t => t.Rowversion);
			// No relationship is configured for these ids, so EF treats them as plain values and
			// does not link them to other entities.
			this.Property(t => t.BestellungId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
this.Property(t => t.AngebotId).HasColumnName("kAngebot").IsOptional().HasColumnType("int");
this.Property(t => t.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
this.Property(t => t.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
// Inet is one fixed-width, non-Unicode character.
this.Property(t => t.Inet).HasColumnName("cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
// Rowversion
this.Property(t => t.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
