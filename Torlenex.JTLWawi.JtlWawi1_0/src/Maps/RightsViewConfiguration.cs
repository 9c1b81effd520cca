/*
 * Maps rows of a rights view to an entity with a three-column composite key and an active flag.
 * The schema constructor builds the dotted object name from whatever schema it receives.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RightsViewConfiguration : EntityTypeConfiguration<RightsView>
    {
        /// <summary>
        /// Unlike the other mappings, this uses the Torlenex schema and a view rather than a dbo
        /// table.
        /// </summary>
        public RightsViewConfiguration()
            : this("Torlenex")
        {
        }

        public RightsViewConfiguration(string schema)
        {
            ToTable($"{schema}.Rights");
            // EF requires a key for every entity, so these three ids together identify a row.
            // Query results that share all three values resolve to the same tracked instance.
            HasKey(x => new {x.RechteId, x.RechtId, x.RechtBenutzerGruppeId});

            Property(x => x.RechteId).HasColumnName("kRechte").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.RechtId).HasColumnName("kRecht").IsRequired().HasColumnType("int");
            Property(x => x.RechtBenutzerGruppeId).HasColumnName("kRechtBenutzerGruppe").IsRequired().HasColumnType("int");
            Property(x => x.IsActive).HasColumnName("nAktiv").IsRequired().HasColumnType("intbool");

            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}
