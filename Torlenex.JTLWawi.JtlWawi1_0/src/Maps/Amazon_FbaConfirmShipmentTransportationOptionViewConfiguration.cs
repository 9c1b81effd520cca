/*
 * Maps the entity Amazon_FbaConfirmShipmentTransportationOptionView onto a database view of
 * transportation options for placement shipments, through Entity Framework's fluent configuration
 * API. The constructor binds the entity to the view and sets a composite key. It then fixes each
 * property's column name, SQL type, nullability and string length, and entities read through the
 * view take these shapes. The key is made of exactly the three columns marked required, and every
 * other column is optional.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_FbaConfirmShipmentTransportationOptionViewConfiguration : EntityTypeConfiguration<Amazon_FbaConfirmShipmentTransportationOptionView>
    {
        /// <summary>
        /// With no argument this delegates with "Amazon", so the mapped name becomes
        /// Amazon.vFbaConfirmShipmentTransportationOption.
        /// </summary>
        public Amazon_FbaConfirmShipmentTransportationOptionViewConfiguration() : this("Amazon") { }

        public Amazon_FbaConfirmShipmentTransportationOptionViewConfiguration(string schema)
        {
                        // The schema string is joined to the view name with a dot, so a schema of
                        // "X" maps to X.vFbaConfirmShipmentTransportationOption.
                        ToTable(schema + ".vFbaConfirmShipmentTransportationOption");
                        // A view has no declared primary key, so identity rests on option id,
                        // placement shipment id and the selection flag together; two rows
                        // differing only in nSelected become two distinct tracked entities.
                        HasKey(x => new 
                        {
                            x.FbaShipmentTransportationsOptionId,
                            x.FbaPlacementShipmentId,
                            x.Selected
                        });
                        // The Identity option tells Entity Framework the database supplies this
                        // value, so the model does not expect the application to set it.
                        Property(x => x.FbaShipmentTransportationsOptionId)
                            .HasColumnName(@"kFbaShipmentTransportationsOption")
                            .IsRequired()
                            .HasColumnType("int")
                            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                        Property(x => x.FbaPlacementShipmentId)
                            .HasColumnName(@"kFbaPlacementShipment")
                            .IsRequired()
                            .HasColumnType("int");
                        Property(x => x.TransportationOptionId)
                            .HasColumnName(@"cTransportationOptionId")
                            .IsOptional()
                            .HasColumnType("nvarchar")
                            .HasMaxLength(100);
                        Property(x => x.CarrierCode)
                            .HasColumnName(@"cCarrierCode")
                            .IsOptional()
                            .HasColumnType("nvarchar")
                            .HasMaxLength(100);
                        Property(x => x.CarrierName)
                            .HasColumnName(@"cCarrierName")
                            .IsOptional()
                            .HasColumnType("nvarchar")
                            .HasMaxLength(255);
                        // cShippingMode is capped at five characters, far shorter than the other
                        // text columns of this view.
                        Property(x => x.ShippingMode)
                            .HasColumnName(@"cShippingMode")
                            .IsOptional()
                            .HasColumnType("nvarchar")
                            .HasMaxLength(5);
                        Property(x => x.ShippingSolution)
                            .HasColumnName(@"cShippingSolution")
                            .IsOptional()
                            .HasColumnType("nvarchar")
                            .HasMaxLength(100);
                        // nSelected is a SQL bit read as a boolean; because it is a key member it
                        // is required and never null.
                        Property(x => x.Selected)
                            .HasColumnName(@"nSelected")
                            .IsRequired()
                            .HasColumnType("bit");
        }


    }
}
