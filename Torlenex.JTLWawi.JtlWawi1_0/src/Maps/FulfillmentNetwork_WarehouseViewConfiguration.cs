/*
 * Maps the FulfillmentNetwork_WarehouseView entity onto the vWarehouse view for the Entity
 * Framework model, in whatever schema the caller passes. The parameterless constructor passes
 * "FulfillmentNetwork" to the schema constructor. That constructor sets the view name, a
 * three-column key, and a column name, type and length for each property.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_WarehouseViewConfiguration : EntityTypeConfiguration<Entities.FulfillmentNetwork_WarehouseView>
    {
        /// <summary>
        /// With this default the mapped name becomes "FulfillmentNetwork.vWarehouse".
        /// </summary>
        public FulfillmentNetwork_WarehouseViewConfiguration() : this("FulfillmentNetwork") { } // zusätzliches parameterloses Konstruktor um die Funktionalität bei der Registrierung des Mappings sicherzustellen.
        public FulfillmentNetwork_WarehouseViewConfiguration(string schema)
        {
            // The name is built by plain concatenation, so schema "X" gives "X.vWarehouse". A null
            // schema concatenates as an empty string and gives ".vWarehouse".
            ToTable(schema + ".vWarehouse"); // legt den Namen der Tabelle fest

            // Entity Framework treats rows as the same entity only when Pk, Active and
            // FulfillmentType all match. Two rows with equal Pk but a different Active value are
            // therefore tracked separately.
            HasKey(x => new { x.Pk, x.Active, x.FulfillmentType }); // legt die Spalten fest, die den (zusammengesetzten) Primärschlüssel der Tabelle darstellen

            // für alle Eigenschaften der Entität legt die gemappte Spalte mit Datentyp und Länge fest                                                                                            
            Property(x => x.Pk).HasColumnName("Pk").IsRequired().HasColumnType("int"); // int;
            Property(x => x.Name).HasColumnName("Name").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.WarehouseId).HasColumnName("WarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50); // nvarchar(50);
            // Each property name differs from its dotted column name, such as
            // "Address.Salutation", so the explicit column names must stay in step with the view.
            Property(x => x.Address46Salutation).HasColumnName("Address.Salutation").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.Address46Firstname).HasColumnName("Address.Firstname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.Address46Lastname).HasColumnName("Address.Lastname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.Address46Company).HasColumnName("Address.Company").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.Address46Street).HasColumnName("Address.Street").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.Address46City).HasColumnName("Address.City").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.Address46Country).HasColumnName("Address.Country").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.Address46Email).HasColumnName("Address.Email").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.Address46Phone).HasColumnName("Address.Phone").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            // State is capped at 100 characters, while the other address columns allow 255.
            Property(x => x.Address46State).HasColumnName("Address.State").IsOptional().HasColumnType("nvarchar").HasMaxLength(100); // nvarchar(100);
            Property(x => x.Address46Fax).HasColumnName("Address.Fax").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.Address46Zip).HasColumnName("Address.Zip").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            // Active and FulfillmentType are required because they are part of the key.
            Property(x => x.Active).HasColumnName("Active").IsRequired().HasColumnType("tinyint"); // tinyint;
            Property(x => x.FulfillmentType).HasColumnName("FulfillmentType").IsRequired().HasColumnType("tinyint"); // tinyint;
        }
    }
}
