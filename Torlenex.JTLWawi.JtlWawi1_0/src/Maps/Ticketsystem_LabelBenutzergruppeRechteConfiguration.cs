/*
 * Maps the Ticketsystem_LabelBenutzergruppeRechte entity to the tLabelBenutzergruppeRechte table,
 * defaulting to the Ticketsystem schema. Each row records, for one label and one
 * RechtBenutzerGruppe id, whether IstSichtbar is set, stored as a bit.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tLabelBenutzergruppeRechte
	public class Ticketsystem_LabelBenutzergruppeRechteConfiguration : EntityTypeConfiguration<Ticketsystem_LabelBenutzergruppeRechte>
    {
        public Ticketsystem_LabelBenutzergruppeRechteConfiguration() : this("Ticketsystem")
        {
        }

        public Ticketsystem_LabelBenutzergruppeRechteConfiguration(string schema)
        {
            ToTable(schema + ".tLabelBenutzergruppeRechte");
            // This is a single identity key generated by the database. The label and group ids are
            // not part of it, so the mapping itself does not prevent two rows for the same pair.
            this.HasKey(x => x.LabelBenutzergruppeRechteId);

            // Properties
            this.Property(x => x.LabelBenutzergruppeRechteId)
                .HasColumnName("kLabelBenutzergruppeRechte")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.LabelId)
                .HasColumnName("kLabel")
                .IsRequired()
                .HasColumnType("int");
            // A required int with no relationship configured here; only LabelId is tied to a
            // navigation property.
            this.Property(x => x.RechtBenutzerGruppeId)
                .HasColumnName("kRechtBenutzerGruppe")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.IstSichtbar)
                .HasColumnName("nIstSichtbar")
                .IsRequired()
                .HasColumnType("bit");

            // Relationships
            this.HasRequired(a => a.Label)
                .WithMany(b => b.Ticketsystem_LabelBenutzergruppeRechtes)
                .HasForeignKey(c => c.LabelId);
        }
    }
}
