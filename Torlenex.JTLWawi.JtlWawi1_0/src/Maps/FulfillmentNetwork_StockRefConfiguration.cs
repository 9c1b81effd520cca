/*
 * Maps the stock reference entity onto the tStockRef table for Entity Framework 6, giving each
 * property its column name, SQL type, length or precision and nullability. The parameterless
 * constructor supplies the FulfillmentNetwork schema, and the schema-taking constructor builds the
 * mapping. Only the product link is configured as a relationship, so the other id columns stay
 * plain integer properties in this mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FulfillmentNetwork_StockRef
    public class FulfillmentNetwork_StockRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_StockRef>
    {
        public FulfillmentNetwork_StockRefConfiguration()
            : this(@"FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_StockRefConfiguration(string schema)
        {
            ToTable(schema + @".tStockRef");
            HasKey(x => x.StockRefId);

            Property(x => x.StockRefId).HasColumnName(@"kStockRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.BuchungsartId).HasColumnName(@"kBuchungsart").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerPlatzId).HasColumnName(@"kWarenLagerPlatz").IsRequired().HasColumnType("int");
            Property(x => x.LieferantenBestellungPosId).HasColumnName(@"kLieferantenBestellungPos").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after
            // it, so quantities below 10^12 fit with fine fractional parts.
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // CreatedAt and UpdatedAt use datetimeoffset, so the stored value keeps its offset,
            // while Mhd below is a plain datetime without one.
            Property(x => x.CreatedAt).HasColumnName(@"dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.LieferscheinNr).HasColumnName(@"cLieferscheinNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.OwnerId).HasColumnName(@"cOwnerId").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.Mhd).HasColumnName(@"dMHD").IsOptional().HasColumnType("datetime");
            Property(x => x.Charge).HasColumnName(@"cCharge").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kommentar).HasColumnName(@"cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarenLagerEingangId).HasColumnName(@"kWarenLagerEingang").IsOptional().HasColumnType("int");
            Property(x => x.SessionId).HasColumnName(@"kSessionId").IsOptional().HasColumnType("int");
            // A required uniqueidentifier column, mapped as a Guid rather than a string.
            Property(x => x.FulfillerStockChangeId).HasColumnName(@"cFulfillerStockChangeId").IsRequired().HasColumnType("uniqueidentifier");
            // IsRowVersion makes this SQL Server timestamp a concurrency token. The database sets
            // it on each write, and EF adds it to the WHERE clause of updates and deletes. If the
            // row changed after it was loaded, no row matches and EF throws
            // DbUpdateConcurrencyException.
            Property(x => x.RowVersion).HasColumnName(@"bRowVersion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ChangeState).HasColumnName(@"nChangeState").IsOptional().HasColumnType("tinyint");
            Property(x => x.Type).HasColumnName(@"nType").IsOptional().HasColumnType("tinyint");
            Property(x => x.Blocked).HasColumnName(@"nBlocked").IsRequired().HasColumnType("tinyint");

            // Foreign keys
            HasRequired(a => a.Product).WithMany(b => b.FulfillmentNetwork_StockRefs).HasForeignKey(c => c.ArtikelId);
        }
    }

}
