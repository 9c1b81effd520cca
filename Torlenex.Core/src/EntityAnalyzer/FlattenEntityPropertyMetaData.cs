/*
 * Builds metadata for a property reached through a chain of parent properties. The base
 * constructor first fills the property's own technical name, display name and order. This
 * constructor then puts the parent chain in front of both names and may replace the order.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

using Torlenex.Mvvm.ComponentModel;

#endregion

namespace Torlenex.Core.EntityAnalyzer {
    /// <summary>
    /// Entity-Property-MetaData für flattend Properties
    /// </summary>
    internal class FlattenEntityPropertyMetaData : BaseEntityPropertyMetaData, IFlattenEntityPropertyMetaData {
        #region Contructors

        public FlattenEntityPropertyMetaData(EntityAnalyzer entityAnalyzer, Type entityType, MemberInfo propertyInfo, Guid? forIdentity, IList<PropertyInfo> parent, bool strict, bool flatten)
            : base(entityAnalyzer, entityType, propertyInfo, forIdentity, strict, flatten) {
            // Without a parent chain, the values set by the base constructor stay as they are.
            if (parent == null) return;
            StringBuilder fullName = new StringBuilder();
            StringBuilder name = new StringBuilder();
            int? order = null;
            foreach (PropertyInfo info in parent) {
                if (fullName.Length > 0) fullName.Append(".");
                if (name.Length > 0) name.Append(".");
                fullName.Append(info.Name);
                DisplayData displayData;
                info.TryGetDisplayInfo(out displayData, forIdentity);
                // The order comes from the first parent in the list whose display data gives one,
                // not from the property itself.
                if (order == null) order = displayData.Order;
                string format = "{0}";
                if (displayData.Name.Contains(" ")) format = "[{0}]"; // Namen mit Leerzeichen mit Klammern fassen
                name.AppendFormat(CultureInfo.CurrentCulture, format, displayData.Name);
            }
            // Example: parents Customer (shown as Kunde) and Address (shown as Wohn Ort), with own
            // PropertyName City and Name Stadt, give Customer.Address.City and Kunde.[Wohn
            // Ort].Stadt. The own name is never bracketed.
            fullName.AppendFormat(".{0}", PropertyName);
            name.AppendFormat(".{0}", Name);
            PropertyName = fullName.ToString();
            Name = name.ToString();
            if (order != null) this.Order = order.Value;
        }

        #endregion
    }
}
