/*
 * Maps PriceCheck onto tPreischeck: an identity key, a required article id, and mostly optional
 * columns describing an offer. These include shipping cost, price, platform id, shop name, offer
 * URL and name, delivery time, product id and its type, and creation time. No navigation
 * properties or foreign keys are configured here, so ArtikelId is mapped only as a plain required
 * int column. As in the other maps, the default schema is dbo and InitializePartial runs after all
 * rules.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    
    public class PriceCheckConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceCheck>
    {
        public PriceCheckConfiguration() : 
                this("dbo")
        {
        }
        
        public PriceCheckConfiguration(string schema) : 
                base()
        {
            this.ToTable(schema + ".tPreischeck");
            this.HasKey(x => x.PreischeckId);
            this.Property(x => x.PreischeckId).HasColumnName(@"kPreischeck").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // IsOptional makes fVersand and fPreis nullable, so an unknown value is stored as NULL
            // rather than 0.
            this.Property(x => x.Versand).HasColumnName(@"fVersand").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.Preis).HasColumnName(@"fPreis").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsOptional().HasColumnType("int");
            // These text columns are varchar(255) without Unicode; with EF validation on, a string
            // longer than 255 characters fails SaveChanges.
            this.Property(x => x.Shop).HasColumnName(@"cShop").IsOptional().HasColumnType("varchar").HasMaxLength(255).IsUnicode(false);
            this.Property(x => x.AngebotsUrl).HasColumnName(@"cAngebotsURL").IsOptional().HasColumnType("varchar").HasMaxLength(255).IsUnicode(false);
            this.Property(x => x.Angebotsname).HasColumnName(@"cAngebotsname").IsOptional().HasColumnType("varchar").HasMaxLength(255).IsUnicode(false);
            this.Property(x => x.Lieferzeit).HasColumnName(@"cLieferzeit").IsOptional().HasColumnType("varchar").HasMaxLength(255).IsUnicode(false);
            this.Property(x => x.Prime).HasColumnName(@"nPrime").IsRequired().HasColumnType("intbool");
            this.Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.ProductId).HasColumnName(@"cProductId").IsOptional().HasColumnType("varchar").HasMaxLength(255).IsUnicode(false);
            this.Property(x => x.ProductIdType).HasColumnName(@"nProductIdType").IsOptional().HasColumnType("int");
            this.Property(x => x.Uploaded).HasColumnName(@"nUploaded").IsRequired().HasColumnType("intbool");
            // bRowversion guards updates and deletes against concurrent changes, as in the other
            // tables.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}
