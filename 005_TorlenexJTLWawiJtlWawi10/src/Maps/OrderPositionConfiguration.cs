/*
 * Maps order line items onto the tbestellpos table with the Entity Framework 6 fluent
 * configuration API. Without an argument, the schema is "dbo". The constructor first configures
 * the key and every scalar column. It then calls InitializePartial, which wires up the article,
 * order and position-property relationships using the foreign key properties mapped earlier. The
 * row version column gives optimistic concurrency on updates and deletes.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class OrderPositionConfiguration : EntityTypeConfiguration<Entities.OrderPosition>
    {
        public OrderPositionConfiguration() : this("dbo") { }

        public OrderPositionConfiguration(string schema)
        {
            ToTable($"{schema}.tbestellpos");
            // The key comes from an identity column, unlike the order summary key, which code must
            // supply.
            HasKey(x => x.BestellPosId);

            // With Identity, EF leaves the value out of the INSERT and reads the generated id back
            // into BestellPosId after SaveChanges.
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // This int column is the foreign key that InitializePartial uses for the required
            // Artikel navigation.
            Property(x => x.ArtikelId).HasColumnName(@"tArtikel_kArtikel").IsRequired().HasColumnType("int");
            // This int column is the foreign key that InitializePartial uses for the Bestellung
            // navigation and its BestellPosten collection.
            Property(x => x.BestellungId).HasColumnName(@"tBestellung_kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.VkPreis).HasColumnName(@"fVKPreis").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Anzahl).HasColumnName(@"nAnzahl").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Bezeichnung).HasColumnName(@"cString").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.ArtikelNummer).HasColumnName(@"cArtNr").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(100);
            // This is a nullable tinyint, so the property holds a byte? in the range 0 to 255 or
            // null.
            Property(x => x.DbPositionType).HasColumnName(@"nType").IsOptional().HasColumnType("tinyint");
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(2000);
            Property(x => x.HatUpload).HasColumnName(@"nHatUpload").IsOptional().HasColumnType("int");
            Property(x => x.Unique).HasColumnName(@"cUnique").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.KonfigItemId).HasColumnName(@"kKonfigitem").IsOptional().HasColumnType("int");
            Property(x => x.DropShipping).HasColumnName(@"nDropshipping").IsRequired().HasColumnType("intbool");
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.OrderItemId).HasColumnName(@"cOrderItemId").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.ItemId).HasColumnName(@"cItemID").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.TransactionId).HasColumnName(@"cTransactionID").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.AmazonBestellungPosId).HasColumnName(@"kAmazonBestellungPos").IsOptional()
                .HasColumnType("int");
            // The value is required and has no default here, so new positions need an explicit
            // sort value.
            Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
            Property(x => x.BestellStuecklistenId).HasColumnName(@"kBestellStueckliste").IsOptional()
                .HasColumnType("int");
            Property(x => x.DefaultBezeichnung).HasColumnName(@"cStringStandard").IsOptional().IsUnicode(false)
                .HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Unit).HasColumnName(@"cEinheit").IsOptional().IsUnicode(false).HasColumnType("varchar")
                .HasMaxLength(255);
            // The row version is a concurrency token: an update whose stored value has changed
            // since loading affects zero rows, and EF then throws DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp")
                .IsFixedLength().HasMaxLength(8).IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // This runs after the scalar mappings, so the foreign key properties it refers to are
            // already configured.
            InitializePartial();
        }

        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(a => a.Artikel).WithMany().HasForeignKey(c => c.ArtikelId);
            // Naming BestellPosten links the order's collection and this navigation as one
            // relationship, so both sides are tracked together.
            HasRequired(a => a.Bestellung).WithMany(b => b.BestellPosten).HasForeignKey(c => c.BestellungId);
            // This relationship is configured from the position's side: each entry in
            // OrderPosProperties must carry an OrderPosId that equals this position's
            // BestellPosId.
            HasMany(x => x.OrderPosProperties).WithRequired(x => x.OrderPos).HasForeignKey(x => x.OrderPosId);
        }
    }
}
