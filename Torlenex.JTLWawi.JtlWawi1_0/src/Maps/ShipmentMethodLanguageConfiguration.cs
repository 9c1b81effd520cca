/*
 * Maps the ShipmentMethodLanguage entity onto the tVersandartSprache table for Entity Framework 6,
 * in the dbo schema by default or in a schema the caller names. The schema constructor sets the
 * table, the composite key and each column's name, type and nullability. It then calls
 * InitializePartial, which links each row to its Sprache through SprachId.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShipmentMethodLanguageConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentMethodLanguage>
    {
        /// <summary>
        /// Chains to the schema overload, so new ShipmentMethodLanguageConfiguration() maps to
        /// dbo.tVersandartSprache.
        /// </summary>
        public ShipmentMethodLanguageConfiguration() : this("dbo")
        {
        }
        public ShipmentMethodLanguageConfiguration(string schema)
        {
            // The schema is joined to the table name as given, with no checks: "sales" gives
            // sales.tVersandartSprache, and a null schema gives ".tVersandartSprache".
            ToTable(schema + ".tVersandartSprache");
            // Composite key, so there is one row per pair of shipment method and language; the
            // order in the anonymous type sets the key order, with kVersandart first.
            HasKey(x => new { x.ShipmentMethodId, x.SprachId });

            // Properties
            Property(x => x.ShipmentMethodId)
               .HasColumnName(@"kVersandart")
               .IsRequired()
               .HasColumnType("int")
               .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
               ;

            // As with kVersandart, DatabaseGeneratedOption.None means EF inserts the key value
            // that the caller set, rather than expecting the database to generate one.
            Property(x => x.SprachId)
               .HasColumnName(@"kSprache")
               .IsRequired()
               .HasColumnType("int")
               .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
               ;

            // This and the next two text columns are optional, so null is allowed, and they hold
            // at most 255 characters.
            Property(x => x.Name)
               .HasColumnName(@"cName")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(255)
               ;

            Property(x => x.PrintText)
               .HasColumnName(@"cDruckText")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(255)
               ;

            Property(x => x.OrderText)
               .HasColumnName(@"cAuftragsText")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(255)
               ;

            Property(x => x.Rowversion)
               .HasColumnName(@"bRowversion")
               .IsRequired()
               .IsFixedLength()
               .HasColumnType("timestamp")
               .HasMaxLength(8)
               .IsRowVersion()   // required for Entity Framework Optimistic Concurrency. Can't use .IsConcurrencyToken() because byte[] can't be used in a 'where' statement
               .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)
               ;

            InitializePartial();
        }

        /// <summary>
        /// Each row must reference one Sprache through SprachId, and WithMany() gives Sprache no
        /// collection back to these rows.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(x => x.Sprache)
                .WithMany()
                .HasForeignKey(x => x.SprachId);
        }
    }
}
