/*
 * Maps the Pos_OrderShippingAddressView entity onto a database view that holds one shipping
 * address per order, for Entity Framework 6 code-first configuration. The schema constructor sets
 * the view name, keys it on the order id, binds each property to its column with SQL type,
 * nullability and length, and then runs an optional partial hook. The parameterless constructor
 * uses the schema "Pos", and the other constructor lets a caller place the same view under another
 * schema.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Pos_OrderShippingAddressViewConfiguration : EntityTypeConfiguration<Pos_OrderShippingAddressView>
    {
        /// <summary>
        /// Chains to the schema constructor, so the default mapping targets
        /// Pos.vOrderShippingAddress.
        /// </summary>
        public Pos_OrderShippingAddressViewConfiguration()
            : this("Pos")
        {
        }

        public Pos_OrderShippingAddressViewConfiguration(string schema)
        {
            ToTable(schema + ".vOrderShippingAddress");
            // Keying on the order id alone makes Entity Framework treat two view rows with the
            // same kOrder as one entity, so the view must return at most one address row per
            // order.
            HasKey(x => x.OrderId);

            Property(x => x.OrderId).HasColumnName(@"kOrder").IsRequired().HasColumnType("int");
            Property(x => x.FirstName).HasColumnName(@"cFirstName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LastName).HasColumnName(@"cLastName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Company).HasColumnName(@"cCompany").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Street).HasColumnName(@"cStreet").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Zip).HasColumnName(@"cZip").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.City).HasColumnName(@"cCity").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Phone).HasColumnName(@"cPhone").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Salutation).HasColumnName(@"cSalutation").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.ExtraAddressLine).HasColumnName(@"cExtraAddressLine").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mobile).HasColumnName(@"cMobile").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Title).HasColumnName(@"cTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.DeliveryInstruction).HasColumnName(@"cDeliveryInstruction").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.State).HasColumnName(@"cState").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.CountryIso).HasColumnName(@"cCountryIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);

            // Runs after every mapping above, so an implementation in another part of this class
            // can override any of them; with no implementation the call does nothing.
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
