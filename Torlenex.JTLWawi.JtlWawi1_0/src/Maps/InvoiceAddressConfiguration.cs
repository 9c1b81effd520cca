/*
 * Maps InvoiceAddress onto tRechnungsadresseView in the EF6 model, with the address key, customer
 * link, name, street, contact and country columns. The constructor first sets the key and each
 * column, then calls InitializePartial to add the optional links to Kunde and Country. The schema
 * defaults to dbo unless one is passed in.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // InvoiceAddress
    public class InvoiceAddressConfiguration : EntityTypeConfiguration<InvoiceAddress>
    {
        public InvoiceAddressConfiguration()
            : this("dbo")
        {
        }
    
        public InvoiceAddressConfiguration(string schema)
        {
            // ToTable is used here on a name ending in View, so EF treats it like a table for
            // queries and saves.
            ToTable(schema + ".tRechnungsadresseView");
            // kRechnungsadresse alone is the key. No generated option is set, so by convention EF6
            // treats this single int key as identity.
            HasKey(x => x.AdressId);
            Property(x => x.AdressId).HasColumnName(@"kRechnungsadresse").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Zusatz).HasColumnName(@"cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.AdressZusatz).HasColumnName(@"cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PostId).HasColumnName(@"cPostID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Iso).HasColumnName(@"cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.KundenNr).HasColumnName(@"cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // Unlike the other text columns, ZHaenden is a required non-Unicode varchar(1). A null
            // value fails validation, and a longer string exceeds the length of 1.
            Property(x => x.ZHaenden).HasColumnName(@"cZHaenden").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            // This runs last, after KundeId and Iso are configured, because the relationships
            // below use them as foreign keys.
            InitializePartial();
        }

        // Method for further initialization of the class.
        private void InitializePartial()
        {
            // The relationship is optional because KundeId is nullable, so a null KundeId leaves
            // Kunde empty. WithMany() without an argument adds no collection on the Kunde side.
            HasOptional(x => x.Kunde).WithMany().HasForeignKey(x => x.KundeId);
            // Iso is a string foreign key of at most 5 characters, so its type must match
            // Country's key for the link to map. A null Iso leaves Country empty.
            HasOptional(x => x.Country).WithMany().HasForeignKey(x => x.Iso);
        }
    }
}
