/*
 * Maps the order billing address entity onto the database view vOrderBillingAddress with Entity
 * Framework fluent configuration, in a schema chosen by the caller or "Pos" by default. Each
 * property gets its source column name, SQL type, nullability and maximum length. The key is the
 * order id alone, so the model expects at most one billing address row per order.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Pos_OrderBillingAddressViewConfiguration : EntityTypeConfiguration<Pos_OrderBillingAddressView>
	{
		/// <summary>
		/// Chains to the schema constructor with "Pos", so the default mapping reads from
		/// Pos.vOrderBillingAddress.
		/// </summary>
		public Pos_OrderBillingAddressViewConfiguration() : this("Pos")
		{
		}

		public Pos_OrderBillingAddressViewConfiguration(string schema)
		{ 
			// The schema is joined to the view name as given; for example "Pos" yields
			// "Pos.vOrderBillingAddress".
			ToTable(schema + ".vOrderBillingAddress");
			// Primary Key
			HasKey(x => x.OrderId);
			// Entity Framework uses this key for identity, so view rows sharing a kOrder value
			// resolve to the same tracked entity.
			Property(x => x.OrderId).HasColumnName("kOrder").IsRequired().HasColumnType("int");
			Property(x => x.FirstName).HasColumnName("cFirstName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.LastName).HasColumnName("cLastName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Company).HasColumnName("cCompany").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
			Property(x => x.Street).HasColumnName("cStreet").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Zip).HasColumnName("cZip").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
			Property(x => x.City).HasColumnName("cCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Phone).HasColumnName("cPhone").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Mail).HasColumnName("cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Salutation).HasColumnName("cSalutation").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.ExtraAddressLine).HasColumnName("cExtraAddressLine").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Mobile).HasColumnName("cMobile").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Title).HasColumnName("cTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
			Property(x => x.State).HasColumnName("cState").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Iso).HasColumnName("cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.AddressAddition).HasColumnName("cAddressAddition").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
			// Precision 25 with scale 13 allows 12 digits before the decimal point and 13 after
			// it.
			Property(x => x.Discount).HasColumnName("fDiscount").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.CustomerGroupId).HasColumnName("kCustomerGroupId").IsOptional().HasColumnType("int");
			// The date of birth is mapped as text of up to 10 characters rather than as a date, so
			// no date conversion happens in this mapping.
			Property(x => x.DateOfBirth).HasColumnName("cDateOfBirth").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
		}
	}
}
