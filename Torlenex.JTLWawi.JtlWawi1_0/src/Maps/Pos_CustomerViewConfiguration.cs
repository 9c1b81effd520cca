/*
 * Maps the customer entity onto the read-only database view vCustomer using Entity Framework 6
 * fluent configuration, fixing for each property its column name, SQL type, length and whether a
 * value is required. The parameterless constructor delegates to the schema constructor with "Pos",
 * so the view is found in that schema unless another one is passed. The view has no primary key of
 * its own, so every required column is combined into a composite key.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class Pos_CustomerViewConfiguration: EntityTypeConfiguration<Pos_CustomerView> {
		public Pos_CustomerViewConfiguration(): this("Pos") { 
		} 
		public Pos_CustomerViewConfiguration(string schema) {
			// EF splits the dotted name into schema and object, so the default "Pos" gives schema
			// Pos and view vCustomer.
			ToTable(schema + ".vCustomer");
			// The key lists exactly the properties marked required below. Optional ones such as
			// CustomerNumber or ShopId cannot be key members, since a key part must never be null.
			// Two view rows equal in all of these columns become one tracked entity.
			HasKey(x => new { x.Id,x.FirstName,x.LastName,x.Title,x.Company,x.Address,x.AddressSupplement,x.City,x.PostalCode,x.State,x.Country,x.Phone,x.EmailAddress,x.Salutation,x.DateOfBirth,x.Discount,x.FederalTaxId,x.IstKassenkunde });



			// Properties for view vCustomer
			Property(x => x.Id).HasColumnName(@"kId").IsRequired().HasColumnType("int");
			Property(x => x.CustomerNumber).HasColumnName(@"cCustomerNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.FirstName).HasColumnName(@"cFirstName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.LastName).HasColumnName(@"cLastName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Title).HasColumnName(@"cTitle").IsRequired().HasColumnType("nvarchar").HasMaxLength(64);
			Property(x => x.Company).HasColumnName(@"cCompany").IsRequired().HasColumnType("nvarchar").HasMaxLength(128);
			Property(x => x.Address).HasColumnName(@"cAddress").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.AddressSupplement).HasColumnName(@"cAddressSupplement").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.City).HasColumnName(@"cCity").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.PostalCode).HasColumnName(@"cPostalCode").IsRequired().HasColumnType("nvarchar").HasMaxLength(24);
			Property(x => x.State).HasColumnName(@"cState").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Country).HasColumnName(@"cCountry").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Phone).HasColumnName(@"cPhone").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.EmailAddress).HasColumnName(@"cEmailAddress").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.CustomerGroupId).HasColumnName(@"kCustomerGroupId").IsOptional().HasColumnType("int");
			Property(x => x.Salutation).HasColumnName(@"cSalutation").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
			// The birth date is held as text of at most 10 characters rather than as a date type,
			// so any parsing happens outside this mapping.
			Property(x => x.DateOfBirth).HasColumnName(@"cDateOfBirth").IsRequired().HasColumnType("nvarchar").HasMaxLength(10);
			// Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after
			// it.
			Property(x => x.Discount).HasColumnName(@"fDiscount").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.FederalTaxId).HasColumnName(@"cFederalTaxId").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.DebtorNumber).HasColumnName(@"nDebtorNumber").IsOptional().HasColumnType("int");
			// Because this column is computed, EF never writes it and reads its 8-byte value back
			// from the database. Unlike the deleted-entity view, it is not set up as a concurrency
			// token here.
			Property(x => x.LastChanged).HasColumnName(@"bLastChanged").IsOptional().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
			Property(x => x.LastModified).HasColumnName(@"dLastModified").IsOptional().HasColumnType("datetime");
			Property(x => x.Active).HasColumnName(@"dActive").IsOptional().HasColumnType("datetime");
			Property(x => x.Inactive).HasColumnName(@"dInactive").IsOptional().HasColumnType("datetime");
			Property(x => x.IstKassenkunde).HasColumnName(@"nIstKassenkunde").IsRequired().HasColumnType("int");
		}
	}
}
