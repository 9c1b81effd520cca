/*
 * Entity stored in table ScPlugins that records a plugin attached to a supplier, with an enabled
 * flag, a sort value, a plugin type and a collection of key/value property rows. SupplierId and
 * PluginId form the unique index IX_Plugin, so each supplier holds a given plugin at most once.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Catel.Data;
using System.Collections.Generic;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Data
{
    [Table("ScPlugins", Schema = "Torlenex")]
    public class PluginModel : SupplyConnectBaseModel
    {
        [Index("IX_Plugin", 1, IsUnique = true)]
        public Guid SupplierId { get; set; }

        [Index("IX_Plugin", 2, IsUnique = true)]
        public Guid PluginId
        {
            get { return GetValue<Guid>(PluginIdProperty); }
            set { SetValue(PluginIdProperty, value); }
        }

        /// <summary>
        /// The collection is set to an empty HashSet when the object is created, so a new instance
        /// can be given properties without a null check. The property is virtual so an Entity
        /// Framework proxy can override it.
        /// </summary>
        public virtual ICollection<PluginPropertiesModel> Properties { get; set; } = new HashSet<PluginPropertiesModel>();

        public static readonly PropertyData PluginIdProperty = RegisterProperty<PluginModel, Guid>(x => x.PluginId);

        public bool Enabled
        {
            get { return GetValue<bool>(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }

        public static readonly PropertyData EnabledProperty = RegisterProperty<PluginModel, bool>(x => x.Enabled);

        public int Sort
        {
            get { return GetValue<int>(SortProperty); }
            set { SetValue(SortProperty, value); }
        }

        public static readonly PropertyData SortProperty = RegisterProperty<PluginModel, int>(x => x.Sort);

        public PluginType PluginType { get; set; }
    }
}
