/*
 * Maps an entity onto the database view vAngebotsdetailsLetzteVerkaeufe in the given schema, which
 * defaults to Amazon. Each row is a sold order line with its buyer, purchase date, prices, sales
 * channel, quantity, article number and user. Entity Framework 6 needs a key for every entity, so
 * this mapping builds one from view columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_AngebotsdetailsLetzteVerkaeufeViewConfiguration
        : EntityTypeConfiguration<Amazon_AngebotsdetailsLetzteVerkaeufeView>
    {
        public Amazon_AngebotsdetailsLetzteVerkaeufeViewConfiguration()
            : this("Amazon")
        {
        }
        
        public Amazon_AngebotsdetailsLetzteVerkaeufeViewConfiguration(string schema)
        {
            ToTable(schema + ".vAngebotsdetailsLetzteVerkaeufe");
            // Only required columns are used here, because EF key properties cannot be null.
            HasKey(x => new { x.AmazonBestellungPosId, x.Gesamtpreis, x.QuantityPurchased, x.UserId });
            Property(x => x.AmazonBestellungPosId).HasColumnName(@"kAmazonBestellungPos").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BuyerName).HasColumnName(@"cBuyerName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PurchaseDate).HasColumnName(@"dPurchaseDate").IsOptional().HasColumnType("datetime");
            // The unit price allows 36 digits with 24 after the point, which leaves 12 before it;
            // the total below uses 25,13, which also leaves 12.
            Property(x => x.Einzelpreis).HasColumnName(@"fEinzelpreis").IsOptional().HasColumnType("decimal").HasPrecision(36,24);
            Property(x => x.Gesamtpreis).HasColumnName(@"fGesamtpreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.SalesChannel).HasColumnName(@"cSalesChannel").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.QuantityPurchased).HasColumnName(@"nQuantityPurchased").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // kUser is part of the key, so the same order line, total and quantity under two users
            // maps to two separate entities.
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
        }
    }
}
