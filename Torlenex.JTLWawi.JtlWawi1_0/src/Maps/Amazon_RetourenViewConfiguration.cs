/*
 * Maps the Amazon_RetourenView entity onto the database view vRetouren using Entity Framework 6's
 * fluent EntityTypeConfiguration API. The parameterless constructor passes "Amazon" to the
 * schema-taking constructor, which builds the table name as schema + ".vRetouren", for example
 * "Amazon.vRetouren". The view has no single identifying column, so a ten-part composite key is
 * declared. Each column is given its SQL type, nullability and length so that the model matches
 * the view.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public class Amazon_RetourenViewConfiguration : EntityTypeConfiguration<Amazon_RetourenView>
    {
        /// <summary>
        /// This constructor is used when the configuration is registered without arguments. The
        /// schema string is concatenated unchanged, so passing null would give ".vRetouren".
        /// </summary>
        public Amazon_RetourenViewConfiguration()
            :this("Amazon")
        {
        }
    
        public Amazon_RetourenViewConfiguration(string schema)
        {
            ToTable(schema + ".vRetouren");
            // EF needs a key for every entity type, even one mapped to a view, and these ten
            // properties together identify a row. The context treats rows with equal values in all
            // ten as the same instance, so dropping a member from this list can merge distinct
            // view rows. Each key property is marked IsRequired below, as key members must be.
            HasKey(x => new { x.BestellungId, x.ArtikelId, x.AmazonRetourPosId, x.UserId, x.Menge, x.GutschriftStatus, x.AuftragsWertBrutto, x.HasRechnung, x.IsVcs, x.IsAmazonInvoice });

            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // This is an optional int and is not part of the key, unlike the required BestellungId
            // and ArtikelId.
            Property(x => x.AmazonBestellungId).HasColumnName(@"kAmazonBestellung").IsOptional().HasColumnType("int");
            Property(x => x.AmazonRetourPosId).HasColumnName(@"kAmazonRetourPos").IsRequired().HasColumnType("int");
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            Property(x => x.OrderId).HasColumnName(@"cOrderId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.SellerSku).HasColumnName(@"cSellerSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.FremdSku).HasColumnName(@"cFremdSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Asin).HasColumnName(@"cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Artikelname).HasColumnName(@"cArtikelname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Menge).HasColumnName(@"nMenge").IsRequired().HasColumnType("int");
            Property(x => x.FulfillmentCenter).HasColumnName(@"cFulfillmentCenter").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Artikelzustand).HasColumnName(@"cArtikelzustand").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Rueckgabegrund).HasColumnName(@"cRueckgabegrund").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Retourzeit).HasColumnName(@"dRetourzeit").IsOptional().HasColumnType("datetime");
            // SQL tinyint holds 0 to 255. Status is optional, while GutschriftStatus below is a
            // required int that belongs to the key.
            Property(x => x.Status).HasColumnName(@"nStatus").IsOptional().HasColumnType("tinyint");
            Property(x => x.GutschriftStatus).HasColumnName(@"nGutschriftStatus").IsRequired().HasColumnType("int");
            Property(x => x.Eingelesen).HasColumnName(@"dEingelesen").IsOptional().HasColumnType("datetime");
            Property(x => x.LicencePlateNumber).HasColumnName(@"cLicencePlateNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Versandt).HasColumnName(@"dVersandt").IsOptional().HasColumnType("datetime");
            // KundenName and MarkteplaceName carry no type prefix in the view, so their column
            // names are given exactly as the view exposes them.
            Property(x => x.KundenName).HasColumnName(@"KundenName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MarkteplaceName).HasColumnName(@"MarkteplaceName").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point. Gutschrift
            // below uses 38,13, which leaves 25.
            Property(x => x.AmountPerItem).HasColumnName(@"fAmountPerItem").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AuftragsWertBrutto).HasColumnName(@"fAuftragsWertBrutto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // These int flags (HasRechnung, IsVcs, IsAmazonInvoice) are mapped as int, not bit,
            // and are required key members.
            Property(x => x.HasRechnung).HasColumnName(@"nHasRechnung").IsRequired().HasColumnType("int");
            Property(x => x.Gutschrift).HasColumnName(@"fGutschrift").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            // This is the longest text column at 4000 characters, the largest fixed nvarchar
            // length SQL Server allows.
            Property(x => x.Fehler).HasColumnName(@"cFehler").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.OrderItemCode).HasColumnName(@"cOrderItemCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.FulfillmentId).HasColumnName(@"cFulfillmentId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.IsVcs).HasColumnName(@"nIsVcs").IsRequired().HasColumnType("int");
            Property(x => x.IsAmazonInvoice).HasColumnName(@"nIsAmazonInvoice").IsRequired().HasColumnType("int");
            Property(x => x.ShipCountry).HasColumnName(@"cShipCountry").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
        }

    }
}
