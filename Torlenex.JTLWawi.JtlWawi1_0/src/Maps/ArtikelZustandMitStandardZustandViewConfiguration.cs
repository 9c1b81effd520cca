/*
 * Maps ArtikelZustandMitStandardZustandView onto the view vArtikelZustandMitStandardZustand, keyed
 * by the pair of its two required int columns. The parameterless constructor places it in schema
 * dbo, giving dbo.vArtikelZustandMitStandardZustand.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps 
{
    // ArtikelZustandMitStandardZustandView
    public class ArtikelZustandMitStandardZustandViewConfiguration : EntityTypeConfiguration<ArtikelZustandMitStandardZustandView>
    {
        public ArtikelZustandMitStandardZustandViewConfiguration() : this("dbo") {}

        public ArtikelZustandMitStandardZustandViewConfiguration(string schema) 
        {
            ToTable(schema + ".vArtikelZustandMitStandardZustand");
            // The order in the anonymous type sets the key order, so Find takes HauptartikelId
            // first and ZustandArtikelId second.
            HasKey(x => new { x.HauptartikelId, x.ZustandArtikelId }); 

            // Properties

            Property(x => x.HauptartikelId).HasColumnName(@"kHauptartikel").IsRequired().HasColumnType("int");

            Property(x => x.ZustandArtikelId).HasColumnName(@"kZustandArtikel").IsRequired().HasColumnType("int");
        }
    }

}
