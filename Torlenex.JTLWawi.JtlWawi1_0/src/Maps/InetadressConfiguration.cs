/*
 * Maps the internet address entity, which holds a customer's name, company, postal and contact
 * data, onto its SQL table for Entity Framework 6's code-first model. The composite key of address
 * id and shop id lets one address id recur once per shop, and neither part is generated by the
 * database. Apart from the key and row version, every column is an optional nvarchar with its own
 * width limit.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InvokeAsExtensionMethod

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class InetadressConfiguration : EntityTypeConfiguration<Inetadress>
    {
        /// <summary>
        /// Defaults to the dbo schema, giving dbo.tinetadress.
        /// </summary>
        public InetadressConfiguration() : this("dbo") {}

        public InetadressConfiguration(string schema)
        {
            // The schema is joined with a dot as given, for example "sales" yields
            // sales.tinetadress.
            ToTable(schema + ".tinetadress");
            
            // Composite primary key
            HasKey(x => new {x.InetAdressId, x.ShopId});
            
            // Property mappings, x needed for PK
            
            Property(x => x.InetAdressId).HasColumnName("kInetAdress").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // Nullable, so an address need not belong to a customer; no relationship to a customer
            // entity is configured.
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.Vorname).HasColumnName("cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Nachname).HasColumnName("cNachname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The company name is limited to 128 characters, fewer than the 255 allowed for the
            // name and street fields.
            Property(x => x.Firma).HasColumnName("cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Postal codes may hold up to 20 characters.
            Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Stadt).HasColumnName("cStadt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Phone and fax hold up to 45 characters each, but the mobile number below only 30.
            Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(45);
            Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(45);
            Property(x => x.Mail).HasColumnName("cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The salutation allows 30 characters, the title 64 and the extra field 60.
            Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.AdressZusatz).HasColumnName("cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Second half of the key, required and never generated, so the caller must set it
            // together with InetAdressId before insert.
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Titel).HasColumnName("cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Zusatz).HasColumnName("cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            // The state or region column allows 255 characters like the city and country columns.
            Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Row version used for optimistic concurrency; EF never writes it and reads the value
            // the database assigns after each insert or update.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }

}
