/*
 * Maps the Amazon_AngebotsdetailsView entity for Entity Framework 6 onto the database object
 * vAngebotsdetails in a configurable schema, which defaults to Amazon. The parameterless
 * constructor forwards to the schema constructor. That constructor sets the table name, then a
 * nine-column composite key, then each property's column name, nullability, SQL type and size.
 * None of this takes effect until an instance is added to a model builder's configurations; after
 * that, queries over the entity read exactly these columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Keeps no state beyond what the EntityTypeConfiguration base records, and all mapping calls
    /// run in the constructor, so each new instance is already fully configured.
    /// </summary>
    public class Amazon_AngebotsdetailsViewConfiguration : EntityTypeConfiguration<Amazon_AngebotsdetailsView>
    {
        /// <summary>
        /// Delegates to the schema constructor with Amazon, so a plain new instance maps to
        /// Amazon.vAngebotsdetails.
        /// </summary>
        public Amazon_AngebotsdetailsViewConfiguration() : this("Amazon") {}

        public Amazon_AngebotsdetailsViewConfiguration(string schema) {
            // The schema is joined to the name by plain concatenation with a dot, so passing
            // Reporting gives Reporting.vAngebotsdetails. A null schema gives .vAngebotsdetails,
            // because C# concatenates null as an empty string.
            this.ToTable(schema + ".vAngebotsdetails");
            // EF needs a key for every entity, and no single column is mapped as key here, so
            // these nine columns together form it; each of them is marked required below. EF
            // treats rows that agree on all nine values as one entity, so a tracked query hands
            // back the same instance for each such row.
            this.HasKey(x => new { x.SellerSku, x.PlattformName, x.PlattformIdName, x.AmazonPreis, x.PlattformId, x.UserId, x.BearbeitungszeitAnpassen, x.Region, x.GpsrResponsibleType });

            // Lengths set with HasMaxLength are checked by EF validation when saving. SellerSku,
            // like every key column, may not be null.
            this.Property(x => x.SellerSku).HasColumnName(@"cSellerSKU").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Gtin).HasColumnName(@"cGTIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // SQL datetime covers a narrower range than .NET DateTime, so values before the year
            // 1753 cannot be stored in these columns.
            this.Property(x => x.OpenDate).HasColumnName(@"dOpenDate").IsOptional().HasColumnType("datetime");
            this.Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Fnsku).HasColumnName(@"cFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after
            // it, so a weight of 1.5 is held as 1.5000000000000. The same facets recur for every
            // price and stock quantity below.
            this.Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.ItemName).HasColumnName(@"cItemName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.FulfillmentChannel).HasColumnName(@"nFulfillmentChannel").IsOptional().HasColumnType("int");
            this.Property(x => x.Asin).HasColumnName(@"cAsin").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.PlattformName).HasColumnName(@"cPlattformName").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.PlattformIdName).HasColumnName(@"cPlattformIdName").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Account).HasColumnName(@"cAccount").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.SteuercodeId).HasColumnName(@"kSteuercode").IsOptional().HasColumnType("int");
            this.Property(x => x.AmazonVersandgruppeId).HasColumnName(@"kAmazonVersandgruppe").IsOptional().HasColumnType("int");
            this.Property(x => x.Waehrung).HasColumnName(@"cWaehrung").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            this.Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Uvp).HasColumnName(@"fUVP").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // AmazonPreis is part of the key, so it is required, and a row whose price differs
            // gets a different entity identity in EF.
            this.Property(x => x.AmazonPreis).HasColumnName(@"fAmazonPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.PreisNeu).HasColumnName(@"fPreisNeu").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // bit columns map to Boolean values; these two flags are optional, so they can also be
            // null.
            this.Property(x => x.B2BPreiseSenden).HasColumnName(@"nB2BPreiseSenden").IsOptional().HasColumnType("bit");
            this.Property(x => x.SonderpreiseAktiv).HasColumnName(@"nSonderpreiseAktiv").IsOptional().HasColumnType("bit");
            this.Property(x => x.SalePrice).HasColumnName(@"fSalePrice").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.SaleStart).HasColumnName(@"dSaleStart").IsOptional().HasColumnType("datetime");
            this.Property(x => x.SaleEnd).HasColumnName(@"dSaleEnd").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Lagerbestand).HasColumnName(@"fLagerbestand").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.LagerbestandEigen).HasColumnName(@"fLagerbestandEigen").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Puffer).HasColumnName(@"nPuffer").IsOptional().HasColumnType("int");
            this.Property(x => x.Verfuegbar).HasColumnName(@"fVerfuegbar").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.VerfuegbarGesperrt).HasColumnName(@"fVerfuegbarGesperrt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Zulauf).HasColumnName(@"fZulauf").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.BestandAmazon).HasColumnName(@"nBestandAmazon").IsOptional().HasColumnType("int");
            this.Property(x => x.MaxBestand).HasColumnName(@"nMaxBestand").IsOptional().HasColumnType("int");
            this.Property(x => x.BearbeitungsZeit).HasColumnName(@"nBearbeitungsZeit").IsOptional().HasColumnType("int");
            this.Property(x => x.VerfuegbarkeitsdatumAktiv).HasColumnName(@"nVerfuegbarkeitsdatumAktiv").IsOptional().HasColumnType("bit");
            this.Property(x => x.RestockDate).HasColumnName(@"dRestockDate").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Volume).HasColumnName(@"fVolume").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.FbaQuantity).HasColumnName(@"nFbaQuantity").IsOptional().HasColumnType("int");
            this.Property(x => x.FbaAufLager).HasColumnName(@"nFbaAufLager").IsOptional().HasColumnType("int");
            this.Property(x => x.FbaReserviert).HasColumnName(@"nFbaReserviert").IsOptional().HasColumnType("int");
            this.Property(x => x.FbaUnverkaeuflich).HasColumnName(@"nFbaUnverkaeuflich").IsOptional().HasColumnType("int");
            this.Property(x => x.FbaInboundWorking).HasColumnName(@"nFbaInboundWorking").IsOptional().HasColumnType("int");
            this.Property(x => x.FbaInboundShipped).HasColumnName(@"nFbaInboundShipped").IsOptional().HasColumnType("int");
            this.Property(x => x.FbaInboundReceiving).HasColumnName(@"nFbaInboundReceiving").IsOptional().HasColumnType("int");
            this.Property(x => x.FbaGesamt).HasColumnName(@"nFbaGesamt").IsOptional().HasColumnType("int");
            // kPlattform and kUser are key parts, so both must be present on every row.
            this.Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsRequired().HasColumnType("int");
            this.Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            this.Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
            // tinyint holds one unsigned byte, 0 to 255, so this required key part is limited to
            // that range. Eu, ItemCondition, ProductIdType and both Gpsr values below share the
            // same range.
            this.Property(x => x.BearbeitungszeitAnpassen).HasColumnName(@"nBearbeitungszeitAnpassen").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.LagerSenden).HasColumnName(@"nLagerSenden").IsOptional().HasColumnType("int");
            this.Property(x => x.Region).HasColumnName(@"nRegion").IsRequired().HasColumnType("int");
            this.Property(x => x.Eu).HasColumnName(@"nEU").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.FirmaId).HasColumnName(@"kFirma").IsOptional().HasColumnType("int");
            this.Property(x => x.NettoPreis).HasColumnName(@"dNettoPreis").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.ItemCondition).HasColumnName(@"nItemCondition").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.ProductId).HasColumnName(@"cProductId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.ProductIdType).HasColumnName(@"nProductIdType").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            this.Property(x => x.StandardWaehrung).HasColumnName(@"cStandardWaehrung").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            this.Property(x => x.GpsrRequiredType).HasColumnName(@"nGpsrRequiredType").IsOptional().HasColumnType("tinyint");
            // This is the last of the nine key columns. GpsrResponsibleType is required and part
            // of the key, while GpsrRequiredType stays optional, so only the responsible type
            // takes part in row identity.
            this.Property(x => x.GpsrResponsibleType).HasColumnName(@"nGpsrResponsibleType").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.ContactArtikelId).HasColumnName(@"kContactArtikel").IsOptional().HasColumnType("int");
            this.Property(x => x.ContactHerstellerId).HasColumnName(@"kContactHersteller").IsOptional().HasColumnType("int");
        }
    }
}
