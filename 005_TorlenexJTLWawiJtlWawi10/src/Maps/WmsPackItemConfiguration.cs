/*
 * Maps the WmsPackItem entity to tWMSPackItem with an identity key, required article, Pickliste
 * and Bestellung ids, and optional Bestellpos, BestellStueckliste and KartonLagerPlatz ids. A row
 * version supports concurrency checks. The parameterless constructor picks the dbo schema.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    
    public class WmsPackItemConfiguration : EntityTypeConfiguration<WmsPackItem>
    {
        public WmsPackItemConfiguration()
            : this("dbo")
        {
        }
 
        public WmsPackItemConfiguration(string schema)
        {
            ToTable(schema +".tWMSPackItem");
            HasKey(x => x.WmsPackItemId);
            Property(x => x.WmsPackItemId).HasColumnName(@"kWMSPackItem").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the point, so quantities must
            // stay below 1,000,000,000,000.
            Property(x => x.Menge).HasColumnName(@"fMenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.PicklisteId).HasColumnName(@"kPickliste").IsRequired().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            // The order id is required while its position id may be null, so an item can belong to
            // an order without a specific position.
            Property(x => x.BestellposId).HasColumnName(@"kBestellpos").IsOptional().HasColumnType("int");
            Property(x => x.BestellStuecklisteId).HasColumnName(@"kBestellStueckliste").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.KartonLagerPlatzId).HasColumnName(@"kKartonLagerPlatz").IsOptional().HasColumnType("int");
        }
    }

}
