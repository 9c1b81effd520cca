/*
 * Maps tEingangskanalEmailLabel, a link table that assigns labels to incoming e-mail channels.
 * Both foreign keys are required, so every row points to an existing label and an existing
 * channel.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Ticketsystem_EingangskanalEmailLabelConfiguration : EntityTypeConfiguration<Ticketsystem_EingangskanalEmailLabel>
    {
        public Ticketsystem_EingangskanalEmailLabelConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_EingangskanalEmailLabelConfiguration(string schema)
        {
            ToTable(schema + ".tEingangskanalEmailLabel");
            // The table has its own identity key instead of a composite key over channel and
            // label. Unlike the OAuth link table, this mapping does not stop the same
            // channel/label pair from being stored twice.
            HasKey(x => x.EingangskanalEmailLabelId);
            Property(x => x.EingangskanalEmailLabelId).HasColumnName(@"kEingangskanalEmailLabel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EingangskanalEmailId).HasColumnName(@"kEingangskanalEmail").IsRequired().HasColumnType("int");
            Property(x => x.LabelId).HasColumnName(@"kLabel").IsRequired().HasColumnType("int");
            // Foreign keys
            HasRequired(a => a.Label).WithMany(b => b.Ticketsystem_EingangskanalEmailLabels).HasForeignKey(c => c.LabelId);
            HasRequired(a => a.Ticketsystem_EingangskanalEmail).WithMany(b => b.Ticketsystem_EingangskanalEmailLabels).HasForeignKey(c => c.EingangskanalEmailId);
        }
    }
}
