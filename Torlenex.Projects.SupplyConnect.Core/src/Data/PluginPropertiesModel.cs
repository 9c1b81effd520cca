/*
 * Entity stored in table ScPluginProperties that holds one key/value setting. It can be tied to a
 * plugin id, a supplier id, or both. Key, PluginId and SupplierId form the unique index
 * IX_PluginPropertie in that order, so a key can appear only once per combination of plugin and
 * supplier.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Catel.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Data
{
    [Table("ScPluginProperties", Schema = "Torlenex")]
    public class PluginPropertiesModel : SupplyConnectBaseModel
    {
        /// <summary>
        /// Key is required and limited to 200 characters. It is the first column of the
        /// three-column unique index.
        /// </summary>
        [Required, MaxLength(200), Index("IX_PluginPropertie", 1, IsUnique = true)]
        public string Key
        {
            get { return GetValue<string>(KeyProperty); }
            set { SetValue(KeyProperty, value); }
        }

        public static readonly PropertyData KeyProperty = RegisterProperty<PluginPropertiesModel, string>(x => x.Key);

        /// <summary>
        /// Value has no Required or MaxLength attribute, so it can be null or of any length.
        /// </summary>
        public string Value
        {
            get { return GetValue<string>(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public static readonly PropertyData ValueProperty = RegisterProperty<PluginPropertiesModel, string>(x => x.Value);

        /// <summary>
        /// PluginId and SupplierId are both nullable, so a setting can leave either one unset and
        /// still be part of the unique index.
        /// </summary>
        [Index("IX_PluginPropertie", 2, IsUnique = true)]
        public Guid? PluginId
        {
            get { return GetValue<Guid?>(PluginIdProperty); }
            set { SetValue(PluginIdProperty, value); }
        }

        public static readonly PropertyData PluginIdProperty = RegisterProperty<PluginPropertiesModel, Guid?>(x => x.PluginId);

        [Index("IX_PluginPropertie", 3, IsUnique = true)]
        public Guid? SupplierId
        {
            get { return GetValue<Guid?>(SupplierIdProperty); }
            set { SetValue(SupplierIdProperty, value); }
        }

        public static readonly PropertyData SupplierIdProperty = RegisterProperty<PluginPropertiesModel, Guid?>(x => x.SupplierId);
    }
}
