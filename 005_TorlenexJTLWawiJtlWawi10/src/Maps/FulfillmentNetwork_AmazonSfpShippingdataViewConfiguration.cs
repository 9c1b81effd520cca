/*
 * Maps the entity onto the view vAmazonSfpShippingdata in the given schema, defaulting to
 * FulfillmentNetwork. The key combines kVersand with all nine required measurement and flag
 * columns, so only the optional UseWarhouseAddress column stays outside it. Several column names
 * contain a dot, and HasColumnName carries them exactly, while the property names use a different
 * spelling.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_AmazonSfpShippingdataViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_AmazonSfpShippingdataView>
    {
        public FulfillmentNetwork_AmazonSfpShippingdataViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_AmazonSfpShippingdataViewConfiguration(string schema)
        {
            ToTable(schema + ".vAmazonSfpShippingdata");
            // Because weights and sizes are part of the key, two rows for the same kVersand that
            // differ in any of them become separate entities, while rows equal in all ten values
            // merge into one in a context.
            HasKey(x => new { x.VersandId, x.PackageWeight, x.ShippingMethod46AutoCalcWeight, x.ShippingMethod46Weight, x.ShippingMethod46Height, x.ShippingMethod46Length, x.ShippingMethod46Width, x.ShippingMethod46MinWeight, x.ShippingMethod46CarrierWillPickUp, x.ShippingMethod46UseInsurance });
            // Properties
            Property(x => x.VersandId).HasColumnName(@"kVersand").IsRequired().HasColumnType("int");
            // Decimals use precision 28 with 14 digits after the point, leaving 14 before it.
            Property(x => x.PackageWeight).HasColumnName(@"PackageWeight").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.ShippingMethod46AutoCalcWeight).HasColumnName(@"ShippingMethod.AutoCalcWeight").IsRequired().HasColumnType("tinyint");
            Property(x => x.ShippingMethod46Weight).HasColumnName(@"ShippingMethod.Weight").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.ShippingMethod46Height).HasColumnName(@"ShippingMethod.Height").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.ShippingMethod46Length).HasColumnName(@"ShippingMethod.Length").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.ShippingMethod46Width).HasColumnName(@"ShippingMethod.Width").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.ShippingMethod46MinWeight).HasColumnName(@"ShippingMethod.MinWeight").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.ShippingMethod46CarrierWillPickUp).HasColumnName(@"ShippingMethod.CarrierWillPickUp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ShippingMethod46UseInsurance).HasColumnName(@"ShippingMethod.UseInsurance").IsRequired().HasColumnType("tinyint");
            // The only optional column here, and so the only one left out of the key.
            Property(x => x.ShippingMethod46UseWarhouseAddress).HasColumnName(@"ShippingMethod.UseWarhouseAddress").IsOptional().HasColumnType("tinyint");
        }
    }
}
