/*
 * Maps currencies to the tWaehrung table for Entity Framework 6, covering names, an exchange
 * factor, format separators, flags and an update time. The key is not generated by the database,
 * and the parameterless constructor passes "dbo" as the schema. InitializePartial runs last and
 * adds nothing to the mapping.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tWaehrung
    public class CurrencyConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Currency>
    {
        public CurrencyConfiguration()
            : this("dbo")
        {
        }
 
        public CurrencyConfiguration(string schema)
        {
            ToTable(schema + ".tWaehrung");
            HasKey(x => x.Id);
            // The database does not generate ids here, so each new currency needs its id set
            // before saving; a duplicate id fails on insert.
            Property(x => x.Id).HasColumnName(@"kWaehrung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.NameHtml).HasColumnName(@"cNameHTML").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Precision 25 with scale 13 keeps up to 13 digits after the point and 12 before it.
            Property(x => x.ExchangeRate).HasColumnName(@"fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EaMapping).HasColumnName(@"cEAMapping").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Default).HasColumnName(@"nStandard").IsRequired().HasColumnType("intbool");
            Property(x => x.VorBetrag).HasColumnName(@"nVorBetrag").IsRequired().HasColumnType("intbool");
            // Both separators are single non-Unicode characters in fixed-length char(1) columns
            // and may be null.
            Property(x => x.DelimiterCent).HasColumnName(@"cTrennzeichenCent").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.DelimiterThousend).HasColumnName(@"cTrennzeichenTausend").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Updated).HasColumnName(@"dAktualisiert").IsOptional().HasColumnType("datetime");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }
}
