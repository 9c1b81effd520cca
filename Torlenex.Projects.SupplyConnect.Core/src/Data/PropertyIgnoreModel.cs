/*
 * Records, per supplier, one property of one entity type to be ignored, stored in
 * ScPropertiesToIgnore.
 */
using Catel.Data;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.Projects.SupplyConnect.Data
{

    [Table("ScPropertiesToIgnore", Schema = "Torlenex")]
    public class PropertyIgnoreModel : SupplyConnectBaseModel
    {
        /// <summary>
        /// SupplierId, EntityType and PropertyName form the unique index IX_PropertyToIgnore in
        /// this order, so the database rejects a second row naming the same property of the same
        /// type for one supplier.
        /// </summary>
        [Index("IX_PropertyToIgnore", Order = 1, IsUnique = true)]
        public Guid SupplierId { get; set; }

        public static readonly PropertyData EntityTypeProperty = RegisterProperty<PropertyIgnoreModel, string>(x => x.EntityType);
        [Required]
        [MaxLength(512)]
        [Index("IX_PropertyToIgnore", Order = 2, IsUnique = true)]
        public string EntityType
        {
            get => GetValue<string>(EntityTypeProperty);
            set => SetValue(EntityTypeProperty, value);
        }
        public static readonly PropertyData PropertyNameProperty = RegisterProperty<PropertyIgnoreModel, string>(x => x.PropertyName);
        [Required]
        [MaxLength(256)]
        [Index("IX_PropertyToIgnore", Order = 3, IsUnique = true)]
        public string PropertyName
        {
            get => GetValue<string>(PropertyNameProperty);
            set => SetValue(PropertyNameProperty, value);
        }
    }
}
