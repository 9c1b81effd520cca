/*
 * Maps ArtikelAttributSprachePlattformView to the database view vArtikelAttributSprachePlattform.
 * EF needs a key for every entity, so the view is keyed on AttributId, ArtikelId and ShopId.
 */
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArtikelAttributSprachePlattformViewConfiguration : EntityTypeConfiguration<ArtikelAttributSprachePlattformView>
    {
        public ArtikelAttributSprachePlattformViewConfiguration()
            : this("dbo")
        {
        }
    
        public ArtikelAttributSprachePlattformViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelAttributSprachePlattform");
            HasKey(x => new { x.AttributId, x.ArtikelId, x.ShopId});
    
            Property(x => x.AttributId).HasColumnName("kAttribut").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            // This column is nullable and outside the key, so tracked rows that share the three
            // key values come back as the same entity instance.
            Property(x => x.ArtikelAttributId).HasColumnName("kArtikelAttribut").IsOptional().HasColumnType("int");
        }
    }
}
