/*
 * Maps the entity Amazon_AbgleichBestandHistory onto table tAbgleichBestandHistory, in the Amazon
 * schema unless another schema is passed. It configures no rowversion or other concurrency token,
 * so EF updates and deletes these rows by the identity key alone, without checking for changes
 * made by other writers. The parameterless constructor forwards "Amazon" to the constructor that
 * holds every column rule.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for Amazon_AbgleichBestandHistory.
    /// </summary>
    public class Amazon_AbgleichBestandHistoryConfiguration : EntityTypeConfiguration<Amazon_AbgleichBestandHistory>
    {
        public Amazon_AbgleichBestandHistoryConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_AbgleichBestandHistoryConfiguration(string schema)
        {
            // With the default schema argument, this becomes Amazon.tAbgleichBestandHistory.
            this.ToTable(schema + ".tAbgleichBestandHistory");
            this.HasKey(x => x.AbgleichBestandHistoryId);

            this.Property(x => x.AbgleichBestandHistoryId).HasColumnName(@"kAbgleichBestandHistory").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.SellerSku).HasColumnName(@"cSellerSku").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // Required value types cannot be null, so an int that was never set is saved as 0 and
            // is not rejected.
            this.Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            // With precision 25 and scale 13, values up to 999999999999.9999999999999 fit. Both
            // fVerfuegbar and fVerfuegbarExtern are required, while nBestandExtern and
            // nMaxBestandAbgleich below allow null.
            this.Property(x => x.Verfuegbar).HasColumnName(@"fVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.VerfuegbarExtern).HasColumnName(@"fVerfuegbarExtern").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.MaxBestand).HasColumnName(@"nMaxBestand").IsOptional().HasColumnType("int");
            this.Property(x => x.BestandExtern).HasColumnName(@"nBestandExtern").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.Quantity).HasColumnName(@"nQuantity").IsOptional().HasColumnType("int");
            this.Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsRequired().HasColumnType("int");
            this.Property(x => x.BearbeitungszeitExtern).HasColumnName(@"nBearbeitungszeitExtern").IsOptional().HasColumnType("int");
            this.Property(x => x.MaxBestandAbgleich).HasColumnName(@"nMaxBestandAbgleich").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            // Holds up to 20 characters, and null is allowed.
            this.Property(x => x.FulfillmentChannel).HasColumnName(@"cFulfillmentChannel").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // datetime2 accepts the full DateTime range, so DateTime.MinValue (year 1) can be
            // stored here. The datetime type used by vAbgleichBestand would reject it.
            this.Property(x => x.RestockDate).HasColumnName(@"dRestockDate").IsOptional().HasColumnType("datetime2");
            this.Property(x => x.BearbeitungsZeitAutomatischErmittelt).HasColumnName(@"nBearbeitungsZeitAutomatischErmittelt").IsOptional().HasColumnType("int");
            // This column is required and has no database-generated option, so EF writes whatever
            // the entity holds. An unset value is saved as DateTime.MinValue, not as a server
            // time.
            this.Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime2");
        }
    }
}
