/*
 * Maps the SupplierProduct entity onto the tliefartikel table for Entity Framework 6, giving each
 * property its column name, SQL type, nullability and, for decimals and strings, precision or
 * maximum length. The constructor maps the key, the columns and the required links to product and
 * supplier, then calls InitializePartial. InitializePartial adds two more navigations over the
 * same foreign-key columns and the one-to-many link to the price rows mapped by
 * SupplierProductPriceConfiguration. The schema passed in is prefixed to the table name, so the
 * class serves any schema.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable once RedundantUsingDirective
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;

    // tliefartikel
    public class SupplierProductConfiguration : EntityTypeConfiguration<SupplierProduct>
    {
        public SupplierProductConfiguration()
            : this("dbo")
        {
        }
        
        /// <summary>
        /// The schema and table are joined with a dot, which Entity Framework splits again into
        /// schema and table name, so "sales" gives sales.tliefartikel.
        /// </summary>
        public SupplierProductConfiguration(string schema)
        {
            ToTable(schema + ".tliefartikel");
            // kLiefArtikel is an identity column: the database assigns it on insert and Entity
            // Framework reads the new value back into LiefArtikelId.
            HasKey(x => x.LiefArtikelId);

            // Properties
            Property(x => x.LiefArtikelId)
                .HasColumnName(@"kLiefArtikel")
                .IsRequired()
                .HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Required foreign key to the product, used by both the Product and the Artikel
            // navigation below.
            Property(x => x.ArtikelId)
                .HasColumnName(@"tArtikel_kArtikel")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.LieferantId)
                .HasColumnName(@"tLieferant_kLieferant")
                .IsRequired()
                .HasColumnType("int");

            // Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after,
            // so the largest value is 999999999999.9999999999999; every decimal column in this
            // table uses the same shape.
            Property(x => x.EkBrutto)
                .HasColumnName(@"fEKBrutto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.EkNetto)
                .HasColumnName(@"fEKNetto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            // Optional strings map to nullable nvarchar columns, with limits of 255 here, 5 for
            // Waehrung and 512 for Sonstiges.
            Property(x => x.LiefArtNr)
                .HasColumnName(@"cLiefArtNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Waehrung)
                .HasColumnName(@"cWaehrung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(5);

            Property(x => x.LiefFrist)
                .HasColumnName(@"cLiefFrist")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Lieferbar)
                .HasColumnName(@"nLieferbar")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.Sonstiges)
                .HasColumnName(@"cSonstiges")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);

            Property(x => x.Standard)
                .HasColumnName(@"nStandard")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.MindestAbnahme)
                .HasColumnName(@"nMindestAbnahme")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.AbnahmeIntervall)
                .HasColumnName(@"nAbnahmeIntervall")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.Lagerbestand)
                .HasColumnName(@"fLagerbestand")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.Lieferzeit)
                .HasColumnName(@"nLieferzeit")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.DropShipping)
                .HasColumnName(@"nDropShipping")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.DropShippingStandard)
                .HasColumnName(@"nDropShippingStandard")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.DurchschnittlicheLieferzeit)
                .HasColumnName(@"fDurchschnittlicheLieferzeit")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.LagerBeachten)
                .HasColumnName(@"nLagerBeachten")
                .IsRequired()
                .HasColumnType("intbool");

            // The only date column, optional; SQL datetime cannot hold years before 1753, so an
            // unset non-null DateTime would fail on save.
            Property(x => x.LbGeaendert)
                .HasColumnName(@"dLBGeaendert")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.VpeEinheit)
                .HasColumnName(@"cVPEEinheit")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.VpeMenge)
                .HasColumnName(@"nVPEMenge")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.MwSt)
                .HasColumnName(@"fMwSt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.LieferzeitAusLieferant)
                .HasColumnName(@"nLieferzeitAusLieferant")
                .IsRequired()
                .HasColumnType("intbool");

            // The database writes a new 8-byte value on every insert and update, and Entity
            // Framework reads it back and puts the loaded value in the WHERE clause of updates and
            // deletes. A row changed elsewhere since loading therefore makes SaveChanges throw a
            // DbUpdateConcurrencyException.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
				.IsFixedLength()
                .HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.Product)
                .WithMany(b => b.SupplierProducts)
                .HasForeignKey(c => c.ArtikelId);

            // Like the Product link above, this makes LieferantId a required foreign key and lists
            // the row in the supplier's SupplierProducts.
            this.HasRequired(a => a.Supplier)
                .WithMany(b => b.SupplierProducts)
                .HasForeignKey(c => c.LieferantId);

            // Runs after the columns are mapped, so the foreign keys it reuses are already
            // configured.
            InitializePartial();
        }
        
        private void InitializePartial()
        {
            // A second product navigation over the same ArtikelId column, with no collection on
            // the product side.
            this.HasRequired(x => x.Artikel)
                .WithMany()
                .HasForeignKey(x => x.ArtikelId);

            this.HasRequired(x => x.Lieferant)
                .WithMany()
                .HasForeignKey(x => x.LieferantId);

            // Each price row must have a supplier product; its LiefArtikelId column points back to
            // kLiefArtikel.
            this.HasMany(x => x.ArtikelPreise)
                .WithRequired(x => x.LieferantArtikel)
                .HasForeignKey(x => x.LiefArtikelId);
        }
    }

}
