/*
 * Maps Contact_Address onto tAddress and places it in the Contact schema by default rather than
 * dbo, so the table resolves as Contact.tAddress unless another schema is passed. Besides the
 * column mappings, it declares the one-to-many link from Contact_Contact, whose Contact_Addresses
 * collection holds every address that shares its ContactId.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Contact_AddressConfiguration : EntityTypeConfiguration<Contact_Address>
    {
        /// <summary>
        /// Defaults to the Contact schema, the same one Contact_ContactConfiguration uses, so
        /// tAddress and its parent tContact sit side by side.
        /// </summary>
        public Contact_AddressConfiguration()
            : this("Contact")
        {
        }
    
        public Contact_AddressConfiguration(string schema)
        {
            ToTable(schema + ".tAddress");
            HasKey(x => x.AddressId);
			Property(x => x.AddressId).HasColumnName("kAddress").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// The column is a tinyint, so stored values for the type stay within 0 to 255.
			Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
			Property(x => x.ContactId).HasColumnName("kContact").IsRequired().HasColumnType("int");
			Property(x => x.Salutation).HasColumnName("cSalutation").IsOptional().HasColumnType("int");
			Property(x => x.AcademicTitle).HasColumnName("cAcademicTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
			Property(x => x.FirstName).HasColumnName("cFirstName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.LastName).HasColumnName("cLastName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Street).HasColumnName("cStreet").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.HouseNumber).HasColumnName("cHouseNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.PostalCode).HasColumnName("cPostalCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
			Property(x => x.City).HasColumnName("cCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// A fixed-length non-Unicode char(2) column is padded by SQL Server, so a one-letter
			// value is stored and read back with a trailing space.
			Property(x => x.CountryIso2).HasColumnName("cCountryIso2").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(2);
			Property(x => x.CompanyName).HasColumnName("cCompanyName").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
			Property(x => x.CompanyAdditionalName).HasColumnName("cCompanyAdditionalName").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
			Property(x => x.AddressSupplement).HasColumnName("cAddressSupplement").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.State).HasColumnName("cState").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// The same padding applies here up to 10 characters, so a shorter state code comes
			// back with trailing spaces.
			Property(x => x.StateIso).HasColumnName("cStateIso").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(10);
			Property(x => x.PhoneNumber).HasColumnName("cPhoneNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.MobileNumber).HasColumnName("cMobileNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.FaxNumber).HasColumnName("cFaxNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Email).HasColumnName("cEmail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Homepage).HasColumnName("cHomepage").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
			Property(x => x.IsDefault).HasColumnName("nIsDefault").IsRequired().HasColumnType("bit");
			Property(x => x.VatId).HasColumnName("cVatId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Every address must reference a tContact row through kContact. The inverse collection
            // lets a loaded contact enumerate its addresses, and EF keeps the foreign key and the
            // navigation in step.
            HasRequired<Contact_Contact>(a => a.Contact_Contact).WithMany(b => b.Contact_Addresses).HasForeignKey(c => c.ContactId);
        }
    }
}
