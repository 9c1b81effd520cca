/*
 * Configures how Entity Framework 6 maps the Inetzahlungsinfo entity onto the tinetzahlungsinfo
 * table, with the schema defaulting to dbo. The schema constructor sets the table name, the
 * two-column key and one column mapping per property. Apart from the key columns and the row
 * version, every column is optional, and the text columns are non-Unicode varchar of bounded
 * length.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Inetzahlungsinfo
    public class InetzahlungsinfoConfiguration : EntityTypeConfiguration<Inetzahlungsinfo>
    {
        public InetzahlungsinfoConfiguration() : this("dbo")
        {
        }

        public InetzahlungsinfoConfiguration(string schema)
        {
            // EF splits the dotted name into schema and table, so passing "sales" yields
            // sales.tinetzahlungsinfo.
            ToTable(schema + ".tinetzahlungsinfo");
            // The key leaves out the row version, so an update keeps the entity's identity as EF
            // sees it; InetZahlungsInfoId alone is not treated as unique, only together with
            // ShopId.
            HasKey(x => new { x.InetZahlungsInfoId, x.ShopId });

            // As part of a two-column key this column gets no identity generation, so the caller
            // must set it before an insert.
            Property(x => x.InetZahlungsInfoId).HasColumnName(@"kInetZahlungsInfo").IsRequired().HasColumnType("int");
            Property(x => x.InetBestellungId).HasColumnName(@"kInetBestellung").IsOptional().HasColumnType("int");
            Property(x => x.BankName).HasColumnName(@"cBankName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Blz).HasColumnName(@"cBLZ").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(32);
            Property(x => x.KontoNr).HasColumnName(@"cKontoNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(32);
            Property(x => x.KartenNr).HasColumnName(@"cKartenNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(32);
            Property(x => x.Gueltigkeit).HasColumnName(@"cGueltigkeit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(12);
            // A value longer than the max length, here 4 characters, fails EF validation on save
            // rather than being cut short.
            Property(x => x.Cvv).HasColumnName(@"cCVV").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4);
            Property(x => x.KartenTyp).HasColumnName(@"cKartenTyp").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(32);
            Property(x => x.Inhaber).HasColumnName(@"cInhaber").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.Iban).HasColumnName(@"cIBAN").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(32);
            Property(x => x.Bic).HasColumnName(@"cBIC").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(32);
            // EF never writes bRowversion and reads it back after each insert or update. It puts
            // the loaded value in the WHERE clause of updates and deletes, so saving over a row
            // that changed in the meantime throws a concurrency exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
