/*
 * Configures Entity Framework 6 to map Amazon_SfpVersand onto tSFPVersand in the given schema,
 * "Amazon" by default. It sets column types, lengths and nullability, an optimistic-concurrency
 * row version, and a required link to a ShipmentMethod through VersandArtId. Through that foreign
 * key each row belongs to exactly one shipment method, and that method's Amazon_SfpVersands
 * collection lists the rows pointing at it.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public class Amazon_SfpVersandConfiguration : EntityTypeConfiguration<Amazon_SfpVersand>
    {
        public Amazon_SfpVersandConfiguration()
            :this("Amazon")
        {
        }
    
        public Amazon_SfpVersandConfiguration(string schema)
        {
            ToTable(schema + ".tSFPVersand");
            HasKey(x => x.SfpVersandId);

            // With Identity, the database assigns the key on insert and EF reads it back
            // afterwards, so any value set before SaveChanges is not written.
            Property(x => x.SfpVersandId).HasColumnName(@"kSFPVersand").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The HasRequired mapping at the end uses this required int as the foreign key, so
            // every row must name an existing shipment method.
            Property(x => x.VersandArtId).HasColumnName(@"kVersandArt").IsRequired().HasColumnType("int");
            Property(x => x.ShippingOption).HasColumnName(@"cShippingOption").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // This is an 8-byte SQL Server timestamp that the server sets on every write.
            // IsRowVersion makes EF add it to UPDATE and DELETE conditions, so saving a row that
            // changed since it was loaded raises a concurrency exception instead of overwriting
            // it.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.WarnIfLabelCostExceeds).HasColumnName(@"fWarnIfLabelCostExceeds").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // PrintErrorLabel and PrintErrorLabels are two separate required bit columns.
            Property(x => x.PrintErrorLabel).HasColumnName(@"nPrintErrorLabel").IsRequired().HasColumnType("bit");
            Property(x => x.CustomAdresseVerwenden).HasColumnName(@"nCustomAdresseVerwenden").IsRequired().HasColumnType("bit");
            Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(180);
            Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.LandIso).HasColumnName(@"cLandIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(2);
            Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PrintErrorLabels).HasColumnName(@"nPrintErrorLabels").IsRequired().HasColumnType("bit");

            // Foreign keys
            HasRequired(a => a.ShipmentMethod)
                .WithMany(b => b.Amazon_SfpVersands)
                .HasForeignKey(c => c.VersandArtId);
        }

    }
}
