/*
 * Maps the FulfillmentAuftragPos entity onto the tFulfillmentAuftragPos table, using the same
 * fluent pattern as the FulfillmentAuftrag mapping. A default-schema constructor forwards to a
 * schema constructor, which sets the key, column names, types, sizes and nullability.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    // tFulfillmentAuftragPos
    public class FulfillmentAuftragPosConfiguration : EntityTypeConfiguration<FulfillmentAuftragPos>
    {
        public FulfillmentAuftragPosConfiguration()
            : this("dbo")
        {
        }

        public FulfillmentAuftragPosConfiguration(string schema)
        {
            // With the default constructor this resolves to dbo.tFulfillmentAuftragPos; any other
            // schema is prefixed the same way.
            ToTable(schema + ".tFulfillmentAuftragPos");
            HasKey(x => x.FulfillmentAuftragPosId);

            // The database generates kFulfillmentAuftragPos on insert, and Entity Framework reads
            // the value back after SaveChanges.
            Property(x => x.FulfillmentAuftragPosId).HasColumnName("kFulfillmentAuftragPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // kFulfillmentAuftrag is a nullable plain int, and no relationship to
            // FulfillmentAuftrag is configured here, so a position row can be stored without one.
            Property(x => x.FulfillmentAuftragId).HasColumnName("kFulfillmentAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.LieferscheinPosId).HasColumnName("kLieferscheinPos").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            // IsRequired makes cArtNr a non-null column, so a position must carry a value of at
            // most 100 characters.
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Carrier).HasColumnName("cCarrier").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // decimal(25,13) keeps 13 digits after the point and 12 before it. For example, 2.5 is
            // stored as 2.5000000000000, and any whole part above 999999999999 does not fit.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Status).HasColumnName("nStatus").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelGeschenkText).HasColumnName("cArtikelGeschenkText").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            Property(x => x.ArtikelHinweis).HasColumnName("cArtikelHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            Property(x => x.ErrorCode).HasColumnName("nErrorCode").IsOptional().HasColumnType("int");
            Property(x => x.ErrorType).HasColumnName("cErrorType").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.ErrorMessage).HasColumnName("cErrorMessage").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            Property(x => x.Abhilfe).HasColumnName("cAbhilfe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This is the same rowversion concurrency token as on tFulfillmentAuftrag, so
            // concurrent edits to one position raise DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
