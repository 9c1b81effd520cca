/*
 * Maps the Amazon FBA stock view to the Amazon_FbaBestandView entity using Entity Framework 6's
 * fluent configuration. The parameterless constructor passes the schema "Amazon" to the other
 * constructor, which sets the view name, the composite key and each column's name, SQL type and
 * nullability in one pass.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class Amazon_FbaBestandViewConfiguration : EntityTypeConfiguration<Amazon_FbaBestandView> {
        public Amazon_FbaBestandViewConfiguration() : this("Amazon") {
        }
        public Amazon_FbaBestandViewConfiguration(string schema) {
            this.ToTable(schema + ".vFBABestand");
            // A row is identified by user and article together, so each (kUser, kArtikel) pair
            // must appear only once in the view; both parts are required ints.
            this.HasKey(x => new {x.UserId, x.ArtikelId});
            
            // Properties
            this.Property(x => x.UserId)
                .HasColumnName(@"kUser")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.Bestand)
                .HasColumnName(@"nBestand")
                .IsOptional()
                .HasColumnType("int");
            // numeric(38, 1) keeps one decimal place and up to 37 digits before it, unlike the
            // integer nBestand.
            this.Property(x => x.BestandReserviert)
                .HasColumnName(@"nBestandReserviert")
                .IsOptional()
                .HasColumnType("numeric")
                .HasPrecision(38, 1);
            this.Property(x => x.MarketplaceId)
                .HasColumnName(@"cMarketplaceID")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            this.Property(x => x.Region)
                .HasColumnName(@"cRegion")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(4);
        }
    }
}
