/*
 * Maps the Kontodaten entity onto the tkontodaten table, whose columns hold bank and card details,
 * with optional KundeId and LieferantId columns. Only column names, types and lengths are
 * declared. No relationships are configured, so Entity Framework treats KundeId and LieferantId as
 * plain integers. The parameterless constructor targets the "dbo" schema.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Kontodaten
    public class KontodatenConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Kontodaten>
    {
        public KontodatenConfiguration()
            : this("dbo")
        {
        }

        public KontodatenConfiguration(string schema)
        {
            ToTable(schema + ".tkontodaten");
            HasKey(x => x.KontoDatenId);

            // The key is not database-generated, so the caller must assign KontoDatenId before
            // insert. Entity Framework sends whatever value the property holds.
            Property(x => x.KontoDatenId).HasColumnName(@"kKontoDaten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsOptional().HasColumnType("int");
            Property(x => x.BankName).HasColumnName(@"cBankName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Blz).HasColumnName(@"cBLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.KontoNr).HasColumnName(@"cKontoNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.KartenNr).HasColumnName(@"cKartenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.Gueltigkeit).HasColumnName(@"cGueltigkeit").IsOptional().HasColumnType("nvarchar").HasMaxLength(12);
            // As a fixed-length non-Unicode char(4) column, it has shorter values space-padded by
            // the database, so a read can return trailing spaces.
            Property(x => x.Cvv).HasColumnName(@"cCVV").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(4);
            Property(x => x.KartenTyp).HasColumnName(@"cKartenTyp").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.Inhaber).HasColumnName(@"cInhaber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Iban).HasColumnName(@"cIBAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Bic).HasColumnName(@"cBIC").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            // Unlike the optional columns above, this tinyint is required, so it cannot be null in
            // the database.
            Property(x => x.Standard).HasColumnName(@"nStandard").IsRequired().HasColumnType("tinyint");
        }
    }
}
