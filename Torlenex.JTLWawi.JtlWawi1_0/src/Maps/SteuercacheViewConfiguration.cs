/*
 * Maps the view dbo.vSteuercache onto SteuercacheView, using the same schema-defaulting
 * constructors as the table mapping. A row is identified by company, rate and tax zone, all
 * required here. The tax class column is nullable, unlike kSteuerklasse in tSteuercache.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // dbo.vSteuercache (View)
    public class SteuercacheViewConfiguration : EntityTypeConfiguration<SteuercacheView>
    {
        public SteuercacheViewConfiguration()
            : this("dbo")
        {
        }

        public SteuercacheViewConfiguration(string schema)
        {
            ToTable(schema + ".vSteuercache");


            // Rows that share company, rate and zone but differ in tax class collapse into one
            // tracked entity.
            HasKey(x => new { x.FirmaId, x.Steuersatz, x.SteuerZoneId });

            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            Property(x => x.Steuersatz).HasColumnName("fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.SteuerKlasseId).HasColumnName("kSteuerKlasse").IsOptional().HasColumnType("int");
            Property(x => x.SteuerZoneId).HasColumnName("kSteuerZone").IsRequired().HasColumnType("int");
        }
    }
}
