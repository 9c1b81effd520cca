/*
 * Maps Inetbestellpos to tinetbestellpos for Entity Framework 6, with the schema defaulting to
 * dbo. Rows are keyed on kInetBestellPos plus kShop, and the database generates neither part, so
 * the application must set both before an insert. A row points to an order only through the
 * optional kInetBestellung value. No relationship to the order table is configured here, so EF
 * does not enforce or navigate that link.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class InetbestellposConfiguration : EntityTypeConfiguration<Inetbestellpos>
    {
        public InetbestellposConfiguration() : this("dbo")
        {
        }

        public InetbestellposConfiguration(string schema)
        {
            ToTable(schema + ".tinetbestellpos");
            // This is a composite key, so EF tracks a row by both values. Two rows with the same
            // kInetBestellPos but a different kShop are distinct entities.
            HasKey(x => new {x.InetBestellPosId, x.ShopId});

            Property(x => x.InetBestellPosId).HasColumnName(@"kInetBestellPos").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.InetBestellungId).HasColumnName(@"kInetBestellung").IsOptional().HasColumnType("int");
            Property(x => x.ArikelId).HasColumnName(@"kArikel").IsOptional().HasColumnType("int");
            // decimal(25,13) keeps 13 digits after the point and 12 before it. Preis, MwSt and
            // Anzahl are all required, so none of them can be saved as null.
            Property(x => x.Preis).HasColumnName(@"fPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Despite the n prefix, nAnzahl is decimal(25,13), so fractional amounts such as 0.5
            // are stored exactly.
            Property(x => x.Anzahl).HasColumnName(@"nAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Type).HasColumnName(@"nType").IsOptional().HasColumnType("tinyint");
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar")
                .HasMaxLength(2000);
            Property(x => x.HatUpload).HasColumnName(@"nHatUpload").IsOptional().HasColumnType("int");
            Property(x => x.Unique).HasColumnName(@"cUnique").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").IsOptional().HasColumnType ("int");
            // This row version works the same way as in the other maps. If the row has changed
            // since it was loaded, the UPDATE matches no row and EF raises a concurrency exception
            // instead of overwriting the change.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp")
                .HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LongestMinDelivery).HasColumnName(@"nLongestMinDelivery").IsOptional().HasColumnType("int");
            Property(x => x.LongestMaxDelivery).HasColumnName(@"nLongestMaxDelivery").IsOptional().HasColumnType("int");
        }
    }
}
