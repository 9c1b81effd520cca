/*
 * Entity Framework 6 mappings tie four entity types to objects in a SQL Server schema: two views
 * (vShop, vUploadMetaData) and two tables (tUploadData, tVariationMapping). Each configuration has
 * a parameterless constructor that chains to the schema constructor with "SCX". The schema
 * constructor builds the "schema.object" name, declares the key, and maps every property to a
 * column with its SQL type, nullability and string length. The model builder must register these
 * configurations before the context's model is built.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    // SCX.vShop
    public class SCX_ShopViewConfiguration : EntityTypeConfiguration<SCX_ShopView>
    {
        /// <summary>
        /// Passes the fixed "SCX" schema on, so the mapped name comes out as "SCX.vShop".
        /// </summary>
        public SCX_ShopViewConfiguration()
            : this("SCX")
        {
        }

        /// <summary>
        /// The schema is joined to the view name as given, with nothing added around it: "Test"
        /// gives "Test.vShop".
        /// </summary>
        public SCX_ShopViewConfiguration(string schema) 
        {
            ToTable(schema + ".vShop");
            // The key is made of every column this configuration marks as required, and none
            // marked optional, because Entity Framework needs a key for each entity type and a key
            // part cannot be null. Two view rows that match on all fifteen of these columns count
            // as the same entity.
            HasKey(x => new { x.ShopScxId, x.ShopId, x.ChannelId, x.Channel, x.SellerId, x.Created, x.Aktiv, x.Typ, x.ChannelDisplayName, x.ChannelCurrency, x.VariationsSupported, x.RemainingQuantitySupported, x.QuantityPriceSupported, x.InvoiceDocumentTransfer, x.BelegSpeichern });

            // Properties
            Property(x => x.ShopScxId).HasColumnName("kShopScx").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int");
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Created).HasColumnName("dCreated").IsRequired().HasColumnType("datetime");
            // Updated, Reason, VersandartId, Name, Gesperrt and FirmaId are optional, so they stay
            // out of the composite key above.
            Property(x => x.Updated).HasColumnName("dUpdated").IsOptional().HasColumnType("datetime");
            Property(x => x.Reason).HasColumnName("cReason").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
            Property(x => x.VersandartId).HasColumnName("kVersandart").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Gesperrt).HasColumnName("nGesperrt").IsOptional().HasColumnType("tinyint");
            Property(x => x.Aktiv).HasColumnName("nAktiv").IsRequired().HasColumnType("bit");
            Property(x => x.FirmaId).HasColumnName("kFirma").IsOptional().HasColumnType("int");
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ChannelDisplayName).HasColumnName("cChannelDisplayName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // A currency value can be at most 3 characters here.
            Property(x => x.ChannelCurrency).HasColumnName("cChannelCurrency").IsRequired().HasColumnType("nvarchar").HasMaxLength(3);
            Property(x => x.VariationsSupported).HasColumnName("nVariationsSupported").IsRequired().HasColumnType("bit");
            Property(x => x.RemainingQuantitySupported).HasColumnName("nRemainingQuantitySupported").IsRequired().HasColumnType("bit");
            Property(x => x.QuantityPriceSupported).HasColumnName("nQuantityPriceSupported").IsRequired().HasColumnType("bit");
            Property(x => x.InvoiceDocumentTransfer).HasColumnName("nInvoiceDocumentTransfer").IsRequired().HasColumnType("tinyint");
            // These three timestamps use datetime2, while Created and Updated use datetime, so the
            // two groups differ in range and precision.
            Property(x => x.KategorieAktualisierungUtc).HasColumnName("dKategorieAktualisierungUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.ChannelAttributeAktualisierungUtc).HasColumnName("dChannelAttributeAktualisierungUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.SellerAttributeAktualisierungUtc).HasColumnName("dSellerAttributeAktualisierungUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.BelegSpeichern).HasColumnName("nBelegSpeichern").IsRequired().HasColumnType("bit");
        }
    }

    // SCX.tUploadData
    public class SCX_UploadDataConfiguration : EntityTypeConfiguration<SCX_UploadData>
    {
        /// <summary>
        /// Passes "SCX" on, so the mapped name comes out as "SCX.tUploadData".
        /// </summary>
        public SCX_UploadDataConfiguration()
            : this("SCX")
        {
        }

        public SCX_UploadDataConfiguration(string schema)
        {
            ToTable(schema + ".tUploadData");
            // Unlike the views, this table has a single-column key.
            HasKey(x => x.UploadDataId);

            // Properties
            Property(x => x.UploadDataId).HasColumnName("kUploadData").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // The binary content is optional, while the size and count columns below are required.
            Property(x => x.Data).HasColumnName("bData").IsOptional().HasColumnType("varbinary");
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.FileSizeKb).HasColumnName("nFileSizeKB").IsRequired().HasColumnType("int");
            // Count is a tinyint, which SQL Server limits to 0 through 255.
            Property(x => x.Count).HasColumnName("nCount").IsRequired().HasColumnType("tinyint");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // RechnungId and GutschriftId are both optional, so one upload row may carry either
            // reference, both, or neither.
            Property(x => x.GutschriftId).HasColumnName("kGutschrift").IsOptional().HasColumnType("int");
        }
    }

    // SCX.vUploadMetaData
    public class SCX_UploadMetaDataViewConfiguration : EntityTypeConfiguration<SCX_UploadMetaDataView>
    {
        /// <summary>
        /// Passes "SCX" on, so the mapped name comes out as "SCX.vUploadMetaData".
        /// </summary>
        public SCX_UploadMetaDataViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_UploadMetaDataViewConfiguration(string schema) 
        {
            ToTable(schema + ".vUploadMetaData");
            // This composite key also covers every required column of the view, eight in all.
            // ExterneAuftragsnummer is optional, so it is left out.
            HasKey(x => new { x.UploadDataId, x.OrderId, x.Type, x.SellerId, x.Rechnungsnr, x.Channel, x.AuftragId, x.RechnungId });

            // Properties
            Property(x => x.UploadDataId).HasColumnName("kUploadData").IsRequired().HasColumnType("int");
            Property(x => x.OrderId).HasColumnName("kOrder").IsRequired().HasColumnType("int");
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.SellerId).HasColumnName("cSellerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // This is the only optional column in the view.
            Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Rechnungsnr).HasColumnName("cRechnungsnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
        }
    }

    // SCX.tVariationMapping
    public class SCX_VariationMappingConfiguration : EntityTypeConfiguration<SCX_VariationMapping>
    {
        /// <summary>
        /// Passes "SCX" on, so the mapped name comes out as "SCX.tVariationMapping".
        /// </summary>
        public SCX_VariationMappingConfiguration()
            : this("SCX")
        {
        }

        public SCX_VariationMappingConfiguration(string schema)
        {
            ToTable(schema + ".tVariationMapping");
            HasKey(x => x.VariationMappingId);

            // Properties
            Property(x => x.VariationMappingId).HasColumnName("kVariationMapping").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int");
            // A null CategoryId is allowed, so a mapping can be stored for a channel without
            // naming a category.
            Property(x => x.CategoryId).HasColumnName("kCategory").IsOptional().HasColumnType("int");
            // The names on both sides of the mapping are required and limited to 128 characters
            // each.
            Property(x => x.WawiVariationName).HasColumnName("cWawiVariationName").IsRequired().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.ScxVariationName).HasColumnName("cScxVariationName").IsRequired().HasColumnType("nvarchar").HasMaxLength(128);
        }
    }
}
