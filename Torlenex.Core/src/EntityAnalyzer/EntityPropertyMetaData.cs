/*
 * Holds metadata for an ordinary entity property. Construction passes straight to the base class,
 * and two extra values, the sub-entity's metadata and the full property path, are kept through
 * Catel's registered properties rather than backing fields.
 */
#region Using Directives

using System;
using System.Linq.Expressions;
using System.Reflection;

using Catel.Data;

using Torlenex.Mvvm.ComponentModel;

#endregion

namespace Torlenex.Core.EntityAnalyzer {
    /// <summary>
    /// Entity-Property-MetaData für normale Properties
    /// </summary>
    internal class EntityPropertyMetaData : BaseEntityPropertyMetaData, IEntityPropertyMetaData {
        #region Member

        /// <summary>
        /// These registration keys are what GetValue and SetValue use, and each lambda names the
        /// property its key belongs to, so a renamed property needs its lambda changed in step.
        /// </summary>
        public static readonly PropertyData SubEntityMetaDataProperty = RegisterProperty<EntityPropertyMetaData, IEntityMetaData>(model => model.SubEntityMetaData);
        public static readonly PropertyData PropertyPathProperty = RegisterProperty<EntityPropertyMetaData, string>(model => model.PropertyPath);

        #endregion

        #region Contructors

        public EntityPropertyMetaData(EntityAnalyzer entityAnalyzer, Type entityType, MemberInfo propertyInfo, Guid? forIdentity, Boolean strict, bool flatten)
            : base(entityAnalyzer, entityType, propertyInfo, forIdentity, strict, flatten) {
        }

        #endregion

        #region IEntityPropertyMetaData Member

        /// <summary>
        /// Gibt oder setzt das EntityMetaData des eigenen Sub-Entity
        /// </summary>
        public IEntityMetaData SubEntityMetaData {
            get { return GetValue<IEntityMetaData>(SubEntityMetaDataProperty); }
            // The private setters mean only code inside this class can assign the sub-entity
            // metadata or the path.
            private set { SetValue(SubEntityMetaDataProperty, value); }
        }

        /// <summary>
        /// Gibt oder setzt die volle Property-Pfad
        /// </summary>
        public string PropertyPath {
            get { return GetValue<string>(PropertyPathProperty); }
            private set { SetValue(PropertyPathProperty, value); }
        }

        #endregion

    }
}
