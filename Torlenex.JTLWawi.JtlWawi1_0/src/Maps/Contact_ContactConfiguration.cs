/*
 * Maps Contact_Contact onto tContact in the Contact schema by default. It is the parent side of
 * the address relationship, which is declared only in Contact_AddressConfiguration.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Contact_ContactConfiguration : EntityTypeConfiguration<Contact_Contact>
    {
        public Contact_ContactConfiguration()
            : this("Contact")
        {
        }
    
        public Contact_ContactConfiguration(string schema)
        {
            ToTable(schema + ".tContact");
            HasKey(x => x.ContactId);
			// After insert, EF copies the generated key into ContactId, so addresses added in the
			// same SaveChanges receive the new value through their kContact foreign key.
			Property(x => x.ContactId).HasColumnName("kContact").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("int");
			Property(x => x.Number).HasColumnName("cNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			// Created and LastChanged use datetimeoffset, which keeps each timestamp's UTC offset,
			// and both are required, so they must be set before saving.
			Property(x => x.Created).HasColumnName("dCreated").IsRequired().HasColumnType("datetimeoffset");
			Property(x => x.LastChanged).HasColumnName("dLastChanged").IsRequired().HasColumnType("datetimeoffset");
			Property(x => x.Active).HasColumnName("nActive").IsRequired().HasColumnType("bit");
			Property(x => x.SpracheId).HasColumnName("kSprache").IsOptional().HasColumnType("int");
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
