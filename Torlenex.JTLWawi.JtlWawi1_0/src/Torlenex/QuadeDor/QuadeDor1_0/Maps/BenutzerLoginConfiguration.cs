/*
 * Maps BenutzerLogin onto tBenutzerLogin for Entity Framework 6. Every column configured here is
 * required, so each is mapped as NOT NULL. The parameterless constructor passes "dbo" as the
 * schema to the constructor that does the mapping.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class BenutzerLoginConfiguration : EntityTypeConfiguration<BenutzerLogin>
    {
        public BenutzerLoginConfiguration()
            : this("dbo")
        {
        }

        public BenutzerLoginConfiguration(string schema)
        {
            ToTable($"{schema}.tBenutzerLogin");
            HasKey(x => x.BenutzerLoginId);

            Property(x => x.BenutzerLoginId).HasColumnName("kBenutzerLogin").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Provider).HasColumnName("uProvider").IsRequired().HasColumnType("uniqueidentifier");
            // With EF validation on, a Key over 50 characters or a Token over 150 fails on save.
            Property(x => x.Key).HasColumnName("cKey").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Token).HasColumnName("cToken").IsRequired().HasColumnType("nvarchar").HasMaxLength(150);
            // The server sets this eight-byte row version, and EF uses it as a concurrency token
            // on updates and deletes.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
