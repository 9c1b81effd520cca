/*
 * Maps PlattformUeberverkaeufeMoeglich rows, each linking one article to one platform number, onto
 * the tPlattformUeberverkaeufeMoeglich table, dbo by default. It sets an identity key and two
 * required relationships whose foreign keys are the two required int columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class PlattformUeberverkaeufeMoeglichConfiguration : EntityTypeConfiguration<PlattformUeberverkaeufeMoeglich>
    {
        public PlattformUeberverkaeufeMoeglichConfiguration(): this("dbo") {}
        
        public PlattformUeberverkaeufeMoeglichConfiguration(string schema)
        {
            ToTable(schema + ".tPlattformUeberverkaeufeMoeglich");
            HasKey(x => x.PlattformUeberverkaeufeMoeglichId);

            // With the identity option, SQL Server assigns the id on insert and EF reads it back.
            Property(x => x.PlattformUeberverkaeufeMoeglichId).HasColumnName(@"kPlattformUeberverkaeufeMoeglich").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Plattform).HasColumnName(@"nPlattform").IsRequired().HasColumnType("int");

            // Foreign keys
            HasRequired(a => a.EfPlatform).WithMany(b => b.PlattformUeberverkaeufeMoegliches).HasForeignKey(c => c.Plattform);
            // Both navigations are required, so a row cannot be saved without a platform and a
            // product matching its keys.
            HasRequired(a => a.Product).WithMany(b => b.PlattformUeberverkaeufeMoegliches).HasForeignKey(c => c.ArtikelId);
        }
    }

}
