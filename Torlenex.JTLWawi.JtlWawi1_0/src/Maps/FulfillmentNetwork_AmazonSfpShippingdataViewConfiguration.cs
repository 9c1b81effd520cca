/*
 * Maps the entity to the database view vAmazonSfpShippingdata for Entity Framework 6, giving each
 * column's name, SQL type, precision and whether it may be null. The parameterless constructor
 * passes the schema FulfillmentNetwork to the schema constructor, which does all the mapping. A
 * view has no primary key of its own, so a composite key over the required columns is declared
 * instead.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vAmazonSfpShippingdata
    public class FulfillmentNetwork_AmazonSfpShippingdataViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_AmazonSfpShippingdataView>
    {
        public FulfillmentNetwork_AmazonSfpShippingdataViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        /// <summary>
        /// Builds the view name by prefixing the given schema. For example, "FulfillmentNetwork"
        /// gives "FulfillmentNetwork.vAmazonSfpShippingdata".
        /// </summary>
        public FulfillmentNetwork_AmazonSfpShippingdataViewConfiguration(string schema)
        {
            ToTable(schema + ".vAmazonSfpShippingdata");
            // Entity Framework needs a key on every mapped entity. This key spans all ten required
            // columns and leaves out the nullable UseWarhouseAddress column, so rows that are
            // equal in all ten columns are read as one entity.
            HasKey(x => new { x.VersandId, x.PackageWeight, x.ShippingMethod46AutoCalcWeight, x.ShippingMethod46Weight, x.ShippingMethod46Height, x.ShippingMethod46Length, x.ShippingMethod46Width, x.ShippingMethod46MinWeight, x.ShippingMethod46CarrierWillPickUp, x.ShippingMethod46UseInsurance});

            Property(x => x.VersandId).HasColumnName(@"kVersand").IsRequired().HasColumnType("int");
            Property(x => x.PackageWeight).HasColumnName(@"PackageWeight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // These column names contain a dot, so they are given verbatim rather than derived
            // from the property names.
            Property(x => x.ShippingMethod46AutoCalcWeight).HasColumnName(@"ShippingMethod.AutoCalcWeight").IsRequired().HasColumnType("tinyint");
            Property(x => x.ShippingMethod46Weight).HasColumnName(@"ShippingMethod.Weight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ShippingMethod46Height).HasColumnName(@"ShippingMethod.Height").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ShippingMethod46Length).HasColumnName(@"ShippingMethod.Length").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ShippingMethod46Width).HasColumnName(@"ShippingMethod.Width").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ShippingMethod46MinWeight).HasColumnName(@"ShippingMethod.MinWeight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ShippingMethod46CarrierWillPickUp).HasColumnName(@"ShippingMethod.CarrierWillPickUp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ShippingMethod46UseInsurance).HasColumnName(@"ShippingMethod.UseInsurance").IsRequired().HasColumnType("tinyint");
            // Only this column may be null, which is why it is kept out of the key.
            Property(x => x.ShippingMethod46UseWarhouseAddress).HasColumnName(@"ShippingMethod.UseWarhouseAddress").IsOptional().HasColumnType("tinyint");
        }
    }
}
