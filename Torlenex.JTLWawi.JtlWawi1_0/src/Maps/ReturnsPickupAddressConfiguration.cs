/*
 * Maps the ReturnsPickupAddress entity onto the tRMRetoureAbholAdresse table for Entity Framework
 * 6. The parameterless constructor forwards to the schema constructor. That constructor names the
 * table and key and declares each column's name, nullability, SQL type and length. It then calls
 * InitializePartial to add the link to Customer, which uses the KundeId column declared before it
 * as the foreign key.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// ReturnsPickupAddress Mapping Configuration.
    /// </summary>
    public class ReturnsPickupAddressConfiguration : EntityTypeConfiguration<ReturnsPickupAddress> 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnsPickupAddressConfiguration"/> class.
        /// </summary>
        public ReturnsPickupAddressConfiguration()
            : this("dbo")
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnsPickupAddressConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The target database schema name.</param>
        public ReturnsPickupAddressConfiguration(string schema)
        {
            // table & column mappings
            this.ToTable(schema + ".tRMRetoureAbholAdresse");
            // The table name is the single dotted string built above. The default constructor
            // gives dbo.tRMRetoureAbholAdresse, and schema "sales" gives
            // sales.tRMRetoureAbholAdresse. A null schema concatenates as empty, leaving a name
            // that starts with a dot.
            this.HasKey(x => x.RmRetoureAbholAdresseId);

            // With Identity, SQL Server assigns the key on insert. EF leaves the key out of the
            // INSERT and copies the new value into RmRetoureAbholAdresseId during SaveChanges.
            this.Property(x => x.RmRetoureAbholAdresseId).HasColumnName(@"kRMRetoureAbholAdresse").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // kKunde is optional, so an address can exist without a customer. It is also the
            // foreign key that InitializePartial uses.
            this.Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            this.Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            this.Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            this.Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The max lengths become part of the model, so EF6 validation on save rejects a longer
            // string, for example a 25-character postcode here.
            this.Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            this.Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Zusatz).HasColumnName(@"cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            this.Property(x => x.AdressZusatz).HasColumnName(@"cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.PostId).HasColumnName(@"cPostID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Iso).HasColumnName(@"cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // bRowversion is set by the server and acts as the concurrency token. EF puts its
            // original value in the WHERE clause of each UPDATE and DELETE, so a row that was
            // changed elsewhere after loading matches nothing and SaveChanges throws. Computed
            // makes EF reload the value after every insert and update.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            this.InitializePartial();
        }

        /// <summary>
        /// Many addresses may point at one customer. WithMany() without an argument means Customer
        /// has no collection leading back to these addresses.
        /// </summary>
        private void InitializePartial()
        {
            // Relationships
            this.HasOptional(x => x.Customer)
                .WithMany()
                .HasForeignKey(x => x.KundeId);
        }
    }
}
