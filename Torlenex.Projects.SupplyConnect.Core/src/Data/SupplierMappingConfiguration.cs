/*
 * Stores supplier field-mapping settings in two Entity Framework tables: a parent row per supplier
 * and entity type, and child rows giving, per property, a provider and its configuration text.
 * Unique indexes allow one parent per supplier and type, and one child per SupplierConfigTypeId
 * and property.
 */
using Catel.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.Projects.SupplyConnect.Data
{
    /* One Mapping Field Configuration Entity per TradeWawi Main Data Entity Type (Article etc)*/
    [Table("ScFieldMappingConfig", Schema = "Torlenex")]
    public class SupplierMappingFieldConfiguration : SupplyConnectBaseModel
    {
        /// <summary>
        /// Carries both a plain index for lookups and the first column of the unique index
        /// UniqueTypeProperyReference, which it shares with Property.
        /// </summary>
        [Index]
        [Index("UniqueTypeProperyReference", Order = 1, IsUnique = true)]
        public Guid SupplierConfigTypeId { get; set; }

        [Index]
        [Index("UniqueTypeProperyReference", Order = 2, IsUnique = true)]
        [MaxLength(255)]
        public string Property
        {
            get => GetValue<string>(PropertyProperty);
            set => SetValue(PropertyProperty, value);
        }
        public static readonly PropertyData PropertyProperty = RegisterProperty<SupplierMappingFieldConfiguration, string>(x => x.Property);


        [MaxLength(400)]
        public string Provider
        {
            get => GetValue<string>(ProviderProperty);
            set => SetValue(ProviderProperty, value);
        }
        public static readonly PropertyData ProviderProperty = RegisterProperty<SupplierMappingFieldConfiguration, string>(x => x.Provider);


        /// <summary>
        /// Has no MaxLength, unlike Property and Provider, so this attribute places no length limit
        /// on the column.
        /// </summary>
        public string Configuration
        {
            get => GetValue<string>(ConfigurationProperty);
            set => SetValue(ConfigurationProperty, value);
        }
        public static readonly PropertyData ConfigurationProperty = RegisterProperty<SupplierMappingFieldConfiguration, string>(x => x.Configuration);
    }

    [Table("ScFieldMappingEntityConfig", Schema = "Torlenex")]
    public class SupplierMappingFieldConfigurationEntity : SupplyConnectBaseModel
    {
        /// <summary>
        /// SupplierId and EntityType form the unique index UniqueTypeReference, so a supplier can
        /// hold only one row per entity type.
        /// </summary>
        [Index]
        [Index("UniqueTypeReference", Order = 1, IsUnique = true)]
        public Guid SupplierId { get; set; }

        [Index]
        [Index("UniqueTypeReference", Order = 2, IsUnique = true)]
        [MaxLength(450)]
        public string EntityType
        {
            get => GetValue<string>(EntityTypeProperty);
            set => SetValue(EntityTypeProperty, value);
        }
        public static readonly PropertyData EntityTypeProperty = RegisterProperty<SupplierMappingFieldConfigurationEntity, string>(x => x.EntityType);

        /// <summary>
        /// Getter-only and not virtual: callers fill the existing list instead of replacing it, and
        /// Entity Framework does not lazy-load it, so it must be loaded explicitly or through an
        /// include.
        /// </summary>
        public ICollection<SupplierMappingFieldConfiguration> Properties { get; } = new List<SupplierMappingFieldConfiguration>();
    }
}
