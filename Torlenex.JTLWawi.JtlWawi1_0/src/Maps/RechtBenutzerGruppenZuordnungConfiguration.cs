/*
 * Maps the link table dbo.tRechtBenutzerGruppenZuordnung, one row per pair of right group and
 * user.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RechtBenutzerGruppenZuordnungConfiguration:EntityTypeConfiguration<RechtBenutzerGruppenZuordnung>
    {
        public RechtBenutzerGruppenZuordnungConfiguration()
            :this("dbo")
        {
        }
    
        public RechtBenutzerGruppenZuordnungConfiguration(string schema)
        {
            ToTable(schema + ".tRechtBenutzerGruppenZuordnung");

            // The composite key makes kRechtBenutzerGruppe plus kBenutzer the identity, so a
            // context cannot track the same pair twice, while one user can still appear with
            // several groups.
            HasKey(x => new { x.RechtBenutzerGruppeId, x.BenutzerId }); 


            // Both key parts use None, so the caller supplies the group and user ids on insert; no
            // navigations or foreign keys to those tables are configured here.
            Property(x => x.RechtBenutzerGruppeId).HasColumnName("kRechtBenutzerGruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
