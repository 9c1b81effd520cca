/*
 * Maps the order summary entity onto the tBestellungEckDaten table with the Entity Framework 6
 * fluent configuration API. The parameterless constructor passes "dbo" to the schema constructor,
 * so the table name becomes "dbo.tBestellungEckDaten"; passing "sales" would give
 * "sales.tBestellungEckDaten". The constructor sets the table, the key and then each column's
 * name, SQL type, nullability and size, and nothing else. No relationships are configured here, so
 * navigation to the order has to be set up elsewhere or not at all.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class OrderInformationConfiguration : EntityTypeConfiguration<Entities.OrderInformation>
    {
        public OrderInformationConfiguration() : this("dbo") { }

        public OrderInformationConfiguration(string schema)
        {
            ToTable($"{schema}.tBestellungEckDaten");
            // The key is the order id itself, so each order has at most one summary row here.
            HasKey(x => x.BestellungId);

            // DatabaseGeneratedOption.None means the database does not create this value, so code
            // must set BestellungId before an insert; EF sends it as given.
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Precision 28 with scale 14 leaves 14 digits before the decimal point and 14 after,
            // so 12.5 is stored as 12.50000000000000.
            Property(x => x.Wert).HasColumnName(@"fWert").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Zahlung).HasColumnName(@"fZahlung").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Gutschrift).HasColumnName(@"fGutschrift").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Gutschein).HasColumnName(@"fGutschein").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Faktor).HasColumnName(@"fFaktor").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            // IsUnicode(false) pairs with varchar, so the string is sent as a non-Unicode value
            // rather than nvarchar.
            Property(x => x.Waehrung).HasColumnName(@"cWaehrung").IsOptional().IsUnicode(false).HasColumnType("varchar")
                .HasMaxLength(20);
            Property(x => x.WertNetto).HasColumnName(@"fWertNetto").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            // As a row version, this column becomes a concurrency token: updates and deletes
            // compare the loaded value, and if another writer changed the row, zero rows match and
            // SaveChanges throws DbUpdateConcurrencyException. Computed makes EF read the new
            // value back after each save and never write it.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp")
                .IsFixedLength().HasMaxLength(8).IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // A bit column maps to a bool property.
            Property(x => x.ExistiertLieferschein).HasColumnName(@"nExistiertLieferschein").IsRequired()
                .HasColumnType("bit");
            Property(x => x.Rechnungsnummer).HasColumnName(@"cRechnungsnummer").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.RechnungErstellt).HasColumnName(@"dRechnungErstellt").IsOptional()
                .HasColumnType("datetime");
            // tinyint holds 0 to 255, so the property is a nullable byte.
            Property(x => x.RechnungZahlungsziel).HasColumnName(@"nRechnungZahlungsziel").IsOptional()
                .HasColumnType("tinyint");
            Property(x => x.ZahlungsartName).HasColumnName(@"cZahlungsartName").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(50);
            // IsOptional columns such as this one need nullable property types, for example int?
            // for Mahnstufe.
            Property(x => x.Mahnstufe).HasColumnName(@"nMahnstufe").IsOptional().HasColumnType("int");
            Property(x => x.Mahngebuehr).HasColumnName(@"fMahngebuehr").IsOptional().HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Zahlungsfrist).HasColumnName(@"dZahlungsfrist").IsOptional().HasColumnType("datetime");
            Property(x => x.RueckhaltegrundName).HasColumnName(@"cRueckhaltegrundName").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.ShopName).HasColumnName(@"cShopName").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.FirmaName).HasColumnName(@"cFirmaName").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.VersandartName).HasColumnName(@"cVersandartName").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.Mahndatum).HasColumnName(@"dMahndatum").IsOptional().HasColumnType("datetime");
        }
    }
}
