/*
 * Maps the FulfillmentAuftragPos entity onto tFulfillmentAuftragPos for Entity Framework 6 in the
 * same way as the order mapping. The constructor sets the table, the identity key and each
 * column's name, type, nullability and length, and the parameterless constructor fixes the schema
 * to dbo.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Defines a data map for a <see cref="FulfillmentAuftragPos" />.
    /// </summary>
    public class FulfillmentAuftragPosConfiguration
        : EntityTypeConfiguration<FulfillmentAuftragPos>
    {
        public FulfillmentAuftragPosConfiguration()
            : this("dbo")
        {
        }

        public FulfillmentAuftragPosConfiguration(string schema)
        {
            this.ToTable(schema + ".tFulfillmentAuftragPos");
            this.HasKey(x => x.FulfillmentAuftragPosId);

            // Identity key: the database assigns it on insert, and EF reads it back after
            // SaveChanges.
            this.Property(x => x.FulfillmentAuftragPosId).HasColumnName(@"kFulfillmentAuftragPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The parent kFulfillmentAuftrag is nullable, and no relationship is configured here,
            // so this mapping does not link positions to FulfillmentAuftrag rows.
            this.Property(x => x.FulfillmentAuftragId).HasColumnName(@"kFulfillmentAuftrag").IsOptional().HasColumnType("int");
            this.Property(x => x.LieferscheinPosId).HasColumnName(@"kLieferscheinPos").IsOptional().HasColumnType("int");
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            // ArtNr is the only required text column: a null value fails EF validation on save,
            // and so does a value longer than 100 characters.
            this.Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            this.Property(x => x.Carrier).HasColumnName(@"cCarrier").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // The quantity uses decimal(28,14), which keeps 14 digits after the point and at most
            // 14 before it, so 2.5 is stored as 2.50000000000000.
            this.Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(28,14);
            this.Property(x => x.Status).HasColumnName(@"nStatus").IsOptional().HasColumnType("int");
            this.Property(x => x.ArtikelGeschenkText).HasColumnName(@"cArtikelGeschenkText").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1000);
            this.Property(x => x.ArtikelHinweis).HasColumnName(@"cArtikelHinweis").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2000);
            this.Property(x => x.ErrorCode).HasColumnName(@"nErrorCode").IsOptional().HasColumnType("int");
            this.Property(x => x.ErrorType).HasColumnName(@"cErrorType").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            this.Property(x => x.ErrorMessage).HasColumnName(@"cErrorMessage").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1000);
            this.Property(x => x.Abhilfe).HasColumnName(@"cAbhilfe").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Row version as on the order mapping: its original value guards updates and deletes
            // against concurrent changes.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).HasMaxLength(8).HasColumnType("timestamp");
        }
    }
}
