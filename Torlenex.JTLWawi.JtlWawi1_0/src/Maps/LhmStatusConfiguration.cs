/*
 * Maps LhmStatus onto tLHMStatus. Each row has a required link to its Lhm and an optional link to
 * a Bestellung, with a database-generated identity key and a rowversion for concurrency checks.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
#pragma warning disable 1591

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tLHMStatus

    public class LhmStatusConfiguration : EntityTypeConfiguration<LhmStatus>
    {
        public LhmStatusConfiguration()
            : this("dbo")
        {
        }

        public LhmStatusConfiguration(string schema)
        {
            ToTable(schema + ".tLHMStatus");
            HasKey(x => x.LhmStatusId);

            Property(x => x.LhmStatusId).HasColumnName("kLHMStatus").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.LhmId).HasColumnName("kLHM").IsRequired().HasColumnType("int");
            Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("int");
            Property(x => x.Zeitstempel).HasColumnName("dZeitstempel").IsOptional().HasColumnType("datetime");
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Foreign keys
            HasOptional(x => x.Bestellung).WithMany().HasForeignKey(x => x.BestellungId);
            // HasRequired makes LhmId mandatory, so a status cannot be saved without its Lhm, and
            // Lhm gets no collection of statuses. Lhm also has its own optional LhmStatusId link,
            // so rows of the two tables can point at each other through two separate keys.
            HasRequired(x => x.Lhm).WithMany().HasForeignKey(x => x.LhmId);
        }
    }

}
