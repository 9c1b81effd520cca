/*
 * Maps SupplierOrderDeliveryAddress onto the tLieferantenBestellungLA table, binding each address
 * field to an optional nvarchar column with a length limit. The parameterless constructor chooses
 * dbo and delegates to the schema constructor. That constructor sets the table and identity key,
 * maps the columns, and adds a rowversion concurrency token. It then calls InitializePartial,
 * which links the address's country code to a Country entity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    // LieferantenBestellungLA
    public class SupplierOrderDeliveryAddressConfiguration : EntityTypeConfiguration<SupplierOrderDeliveryAddress>
    {
        public SupplierOrderDeliveryAddressConfiguration()
            : this("dbo")
        {
        }

        public SupplierOrderDeliveryAddressConfiguration(string schema)
        {
            ToTable(schema + ".tLieferantenBestellungLA");
            HasKey(x => x.AdressId);

            // The database generates the key on insert, and EF reads it back afterwards.
            Property(x => x.AdressId).HasColumnName("kLieferantenBestellungLA").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Kundennummer).HasColumnName("cKundennummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Firma).HasColumnName("cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Zusatz).HasColumnName("cFirmenZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Titel).HasColumnName("cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Vorname).HasColumnName("cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Property and column names differ here: Name is stored in cNachname, Zusatz in
            // cFirmenZusatz and Iso in cLandISO, so raw SQL must use the column names.
            Property(x => x.Name).HasColumnName("cNachname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AdressZusatz).HasColumnName("cAdresszusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The country code allows at most 5 characters and doubles as the foreign key to
            // Country, so its values must fit that entity's key.
            Property(x => x.Iso).HasColumnName("cLandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mail).HasColumnName("cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The rowversion is checked on update and delete, so a concurrent change makes
            // SaveChanges fail instead of silently overwriting it.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        /// <summary>
        /// Iso is optional, so an address with a null Iso has no Country; WithMany() gives Country
        /// no collection of these addresses.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            HasOptional(x => x.Country).WithMany().HasForeignKey(x => x.Iso);
        }
    }
}
