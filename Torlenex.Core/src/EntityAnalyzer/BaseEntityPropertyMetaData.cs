/*
 * Captures the display and obsolescence metadata of one reflected member of an entity type. Every
 * value is held as a registered Catel property and read or written through ModelBase's
 * GetValue/SetValue. The constructor does all of the work. It keeps the analyzer, the owning type
 * and the strict/flatten flags for derived classes. It then copies the display info looked up for
 * the given identity, records the member's own name and checks the member for ObsoleteAttribute.
 * All setters are private or protected, so once the object is built only this class or a subclass
 * can change a value.
 */
using System;
using System.Linq;
using System.Reflection;

using Catel.Data;

using Torlenex.Mvvm.ComponentModel;

namespace Torlenex.Core.EntityAnalyzer {
    /// <summary>
    /// Base for the per-property metadata types; the shared display and obsolete values are filled
    /// here, once, from a single MemberInfo.
    /// </summary>
    internal class BaseEntityPropertyMetaData : ModelBase, IBaseEntityPropertyMetaData {
        /// <summary>
        /// Each registration names its CLR property through the lambda, so a field and its property
        /// must be renamed together.
        /// </summary>
        public static readonly PropertyData EntityAnalyzerProperty = RegisterProperty<BaseEntityPropertyMetaData, EntityAnalyzer>(
            model => model.EntityAnalyzer);

        public static readonly PropertyData EntityTypeProperty = RegisterProperty<BaseEntityPropertyMetaData, Type>(
            model => model.EntityType);

        public static readonly PropertyData StrictProperty = RegisterProperty<BaseEntityPropertyMetaData,bool>(
            model => model.Strict);

        public static readonly PropertyData FlattenProperty = RegisterProperty<BaseEntityPropertyMetaData,bool>(
            model => model.Flatten);

        public static readonly PropertyData NameProperty = RegisterProperty<BaseEntityPropertyMetaData, string>(
            model => model.Name);

        public static readonly PropertyData DescriptionProperty = RegisterProperty<BaseEntityPropertyMetaData, string>(
            model => model.Description);

        public static readonly PropertyData GroupNameProperty = RegisterProperty<BaseEntityPropertyMetaData, string>(
            model => model.GroupName);

        public static readonly PropertyData ShortNameProperty = RegisterProperty<BaseEntityPropertyMetaData, string>(
            model => model.ShortName);

        public static readonly PropertyData PromptProperty = RegisterProperty<BaseEntityPropertyMetaData, string>(
            model => model.Prompt);

        public static readonly PropertyData OrderProperty = RegisterProperty<BaseEntityPropertyMetaData, int>(
            model => model.Order);

        public static readonly PropertyData PropertyNameProperty = RegisterProperty<BaseEntityPropertyMetaData, string>(
            model => model.PropertyName);

        public static readonly PropertyData IsObsoleteProperty = RegisterProperty<BaseEntityPropertyMetaData, bool>(
            model => model.IsObsolete);

        public static readonly PropertyData ObsoleteMessageProperty = RegisterProperty<BaseEntityPropertyMetaData, string>(
            model => model.ObsoleteMessage);

        /// <summary>
        /// forIdentity is only handed on to the display lookup. strict and flatten are stored but
        /// not used by this class itself.
        /// </summary>
        public BaseEntityPropertyMetaData(EntityAnalyzer entityAnalyzer, Type entityType, MemberInfo propertyInfo, Guid? forIdentity, bool strict, bool flatten) {
            EntityAnalyzer = entityAnalyzer;
            EntityType = entityType;
            Strict = strict;
            Flatten = flatten;
            // Every display field below is copied from displayData as the lookup returns it,
            // whatever TryGetDisplayInfo's result.
            DisplayAttributeExtension.TryGetDisplayInfo(propertyInfo,out var displayData,forIdentity);
            Name = displayData.Name;
            Description = displayData.Description;
            GroupName = displayData.GroupName;
            ShortName = displayData.ShortName;
            Prompt = displayData.Prompt;
            // Order is kept as an int here, while the entity-level metadata does not copy it.
            Order = displayData.Order;

            // PropertyName is the reflected member name, for example "FirstName", independent of
            // the display Name taken from attributes.
            PropertyName = propertyInfo.Name;
            // ObsoleteAttribute
            var obsoleteAttribute = propertyInfo.GetCustomAttributes<ObsoleteAttribute>().FirstOrDefault();
            // Only the first ObsoleteAttribute is used. Without one, IsObsolete and
            // ObsoleteMessage keep their registered defaults.
            if (obsoleteAttribute != null) {
                IsObsolete = true;
                ObsoleteMessage = obsoleteAttribute.Message;
            }
        }

        /// <summary>
        /// Context values are readable by subclasses, but their private setters leave the
        /// constructor as the only writer.
        /// </summary>
        protected EntityAnalyzer EntityAnalyzer {
            get => GetValue<EntityAnalyzer>(EntityAnalyzerProperty);
            private set => SetValue(EntityAnalyzerProperty, value);
        }

        protected Type EntityType {
            get => GetValue<Type>(EntityTypeProperty);
            private set => SetValue(EntityTypeProperty, value);
        }

        protected bool Strict {
            get => GetValue<bool>(StrictProperty);
            private set => SetValue(StrictProperty, value);
        }
        protected bool Flatten {
            get => GetValue<bool>(FlattenProperty);
            private set => SetValue(FlattenProperty, value);
        }

        /// <summary>
        /// Public display values; protected setters let subclasses override what the constructor
        /// copied.
        /// </summary>
        public string Name {
            get => GetValue<string>(NameProperty);
            protected set => SetValue(NameProperty, value);
        }

        public string Description {
            get => GetValue<string>(DescriptionProperty);
            protected set => SetValue(DescriptionProperty, value);
        }

        public string GroupName {
            get => GetValue<string>(GroupNameProperty);
            protected set => SetValue(GroupNameProperty, value);
        }

        public string ShortName {
            get => GetValue<string>(ShortNameProperty);
            protected set => SetValue(ShortNameProperty, value);
        }

        public string Prompt {
            get => GetValue<string>(PromptProperty);
            protected set => SetValue(PromptProperty, value);
        }

        public int Order {
            get => GetValue<int>(OrderProperty);
            protected set => SetValue(OrderProperty, value);
        }

        public string PropertyName {
            get => GetValue<string>(PropertyNameProperty);
            protected set => SetValue(PropertyNameProperty, value);
        }

        public bool IsObsolete {
            get => GetValue<bool>(IsObsoleteProperty);
            protected set => SetValue(IsObsoleteProperty, value);
        }

        public string ObsoleteMessage {
            get => GetValue<string>(ObsoleteMessageProperty);
            protected set => SetValue(ObsoleteMessageProperty, value);
        }
    }
}
