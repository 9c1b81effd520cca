/*
 * Maps dbo.tRechte, whose rows pair a right with a user group through kRecht and
 * kRechtBenutzerGruppe and carry an nAktiv value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RechteConfiguration:EntityTypeConfiguration<Rechte>
    {
        public RechteConfiguration()
            :this("dbo")
        {
        }
    
        public RechteConfiguration(string schema)
        {
            ToTable(schema + ".tRechte");
            HasKey(x => x.RechteId);


            // The key is generated by the database, so uniqueness of the right-and-group pair is
            // not expressed in this mapping.
            Property(x => x.RechteId).HasColumnName("kRechte").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Both link columns are optional and no relationships to tRecht or
            // tRechtBenutzerGruppe are configured, so EF stores them as plain nullable values.
            Property(x => x.RechtId).HasColumnName("kRecht").IsOptional().HasColumnType("int");
            Property(x => x.RechtBenutzerGruppeId).HasColumnName("kRechtBenutzerGruppe").IsOptional().HasColumnType("int");
            Property(x => x.Aktiv).HasColumnName("nAktiv").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
