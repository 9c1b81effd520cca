/*
 * Maps user-right groups onto dbo.tRechtBenutzerGruppe by default, with the database generating
 * each group's key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RechtBenutzerGruppeConfiguration:EntityTypeConfiguration<RechtBenutzerGruppe>
    {
        public RechtBenutzerGruppeConfiguration()
            :this("dbo")
        {
        }
    
        public RechtBenutzerGruppeConfiguration(string schema)
        {
            ToTable(schema + ".tRechtBenutzerGruppe");
            HasKey(x => x.RechtBenutzerGruppeId);


            // Identity means EF leaves kRechtBenutzerGruppe out of the INSERT and reads the
            // generated value back into RechtBenutzerGruppeId after SaveChanges.
            Property(x => x.RechtBenutzerGruppeId).HasColumnName("kRechtBenutzerGruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // cName allows at most 30 characters, against 255 for the description.
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // nIsAdmin is an optional tinyint, so the column may hold null as well as a byte
            // value.
            Property(x => x.IsAdmin).HasColumnName("nIsAdmin").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
