/*
 * Maps the invoice address of a supplier order onto the tLieferantenBestellungRA table for Entity
 * Framework 6. The constructor names the table under a schema, sets the identity key and maps each
 * property to its column with type and length. It then calls InitializePartial to add the optional
 * country link. The parameterless constructor fixes the schema to dbo.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // SupplierOrderInvoiceAddress
    public class SupplierOrderInvoiceAddressConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SupplierOrderInvoiceAddress>
    {
        /// <summary>
        /// Delegates to the schema overload, so the table resolves to dbo.tLieferantenBestellungRA.
        /// </summary>
        public SupplierOrderInvoiceAddressConfiguration() : this("dbo")
        { }

        /// <summary>
        /// The schema is put in front of the table name as given; for example, schema "archiv" maps
        /// to archiv.tLieferantenBestellungRA.
        /// </summary>
        public SupplierOrderInvoiceAddressConfiguration(string schema)
        {
            ToTable(schema + ".tLieferantenBestellungRA");
            HasKey(x => x.AdressId);
            
            // Identity: the database assigns the key on insert and EF reads it back, so an
            // AdressId set on a new entity is not sent when saving.
            Property(x => x.AdressId).HasColumnName(@"kLieferantenBestellungRA").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Zusatz).HasColumnName(@"cFirmenZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName(@"cNachname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AdressZusatz).HasColumnName(@"cAdresszusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Holds only five characters, unlike the 255 of the other text columns. It is also the
            // foreign key to Country, so each non-null value must match that table's key.
            Property(x => x.Iso).HasColumnName(@"cLandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Row version: EF puts the loaded value into the WHERE clause of updates and deletes.
            // If another user changed the row since it was loaded, the save fails with a
            // concurrency exception. Computed means EF never writes this column but rereads it
            // after saving.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            // Adds the Country foreign key mapping from the private method below.
            InitializePartial();
        }

        // Foreign keys
        private void InitializePartial()
        {
            // An optional link on Iso, matching the column, which is mapped as optional.
            HasOptional(a => a.Country).WithMany().HasForeignKey(c => c.Iso);
        }
    }

}
