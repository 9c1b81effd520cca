/*
 * Maps the Pos_CustomerView entity for Entity Framework 6 onto the database object vCustomer, in a
 * schema chosen at construction that defaults to Pos. The parameterless constructor only forwards
 * to the schema constructor. That constructor sets the table name, a composite key, and each
 * property's column name, nullability and SQL type. Like any EntityTypeConfiguration, it takes
 * effect only once it is registered with a DbModelBuilder before the model is built. After that,
 * queries read the columns by the names given here.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable CheckNamespace

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Pos_CustomerViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Pos_CustomerView>
    {
        public Pos_CustomerViewConfiguration() 
            : this("Pos")
        {
        }
        
        public Pos_CustomerViewConfiguration(string schema) 
        {
            // The name is built by plain string concatenation, so "Pos" gives "Pos.vCustomer", and
            // a null or empty schema gives ".vCustomer".
            ToTable(schema + ".vCustomer");
            // The key is every property marked IsRequired below, 17 in all, and none of the
            // optional ones. EF treats rows that are equal in all 17 values as one entity, and
            // editing any of them changes that entity's identity.
            HasKey(x => new {
                x.Id,
                x.FirstName,
                x.LastName,
                x.Title,
                x.Company,
                x.Address,
                x.AddressSupplement,
                x.City,
                x.PostalCode,
                x.State,
                x.Country,
                x.Phone,
                x.EmailAddress,
                x.Salutation,
                x.DateOfBirth,
                x.Discount,
                x.FederalTaxId
            });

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
            // The birth date is mapped as nvarchar of at most 10 characters, not as a date type,
            // so it is carried as text.
            Property(x => x.DateOfBirth).HasColumnName(@"cDateOfBirth").IsRequired().HasColumnType("nvarchar").HasMaxLength(10);
            // Precision 25 with scale 13 allows 12 digits before the decimal point and 13 after,
            // so 12.5 is stored as 12.5000000000000.
            Property(x => x.Discount).HasColumnName(@"fDiscount").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.FederalTaxId).HasColumnName(@"cFederalTaxId").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            // Computed means EF never sends this value on insert or update and reads it back from
            // the database. Unlike the deleted-entity view, it is not marked as a row version, so
            // it takes no part in concurrency checks.
            Property(x => x.LastChanged).HasColumnName(@"bLastChanged").IsOptional().HasColumnType("timestamp").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
            Property(x => x.LastModified).HasColumnName(@"dLastModified").IsOptional().HasColumnType("datetime");
            Property(x => x.Active).HasColumnName(@"dActive").IsOptional().HasColumnType("datetime");
            Property(x => x.Inactive).HasColumnName(@"dInactive").IsOptional().HasColumnType("datetime");

        }
    }

}
