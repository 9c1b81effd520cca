/*
 * Maps WarehouseStock to the tlagerbestand table with one row per article, keyed by the article id
 * alone. The row holds stock, availability, incoming, ordered and blocked quantities as decimals,
 * three flags stored in the intbool column type, an optional delivery date and a row version. Only
 * scalar columns are mapped and no relationships are declared. Construction ends with the
 * InitializePartial hook, so another part of the class can add to the mapping.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WarehouseStock
    public partial class WarehouseStockConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseStock>
    {
        public WarehouseStockConfiguration()
            : this("dbo")
        {
        }
 
        /// <summary>
        /// schema is prefixed as given, so the default yields dbo.tlagerbestand.
        /// </summary>
        public WarehouseStockConfiguration(string schema)
        {
            ToTable(schema + ".tlagerbestand");
            HasKey(x => x.ArticleId);

            // DatabaseGeneratedOption.None means the caller must supply the article id on insert,
            // because the database does not generate it.
            Property(x => x.ArticleId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // Every quantity here uses decimal(25,13): 13 fractional digits and at most 12 integer
            // digits.
            Property(x => x.Stock).HasColumnName("fLagerbestand").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Available).HasColumnName("fVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.AvailableLocked).HasColumnName("fVerfuegbarGesperrt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Incoming).HasColumnName("fZulauf").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.OnShoppingList).HasColumnName("fAufEinkaufsliste").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.DeliverDate).HasColumnName("dLieferdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.OwnStock).HasColumnName("fLagerbestandEigen").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.InOrders).HasColumnName("fInAuftraegen").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.StockActive).HasColumnName("nLagerAktiv").IsRequired().HasColumnType("intbool");
            Property(x => x.ArticleTyp).HasColumnName("nArtikelTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.DivisibleStock).HasColumnName("nTeilbar").IsRequired().HasColumnType("intbool");
            Property(x => x.OversaleAllowed).HasColumnName("nLagerKleinerNull").IsRequired().HasColumnType("intbool");
            Property(x => x.AuslieferungGesperrt).HasColumnName("fAuslieferungGesperrt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // The fixed 8-byte rowversion serves optimistic concurrency, and the database
            // recomputes it on every write to the row.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        partial void InitializePartial();
    }

}
