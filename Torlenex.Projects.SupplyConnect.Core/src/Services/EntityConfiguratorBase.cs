/*
 * Checks that an attribute type may be placed on properties, then leaves the creation of the typed
 * entity configurator to a derived class.
 */
using JetBrains.Annotations;
using Catel;
using Catel.IoC;
using Catel.Reflection;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public abstract class EntityConfiguratorBase : IEntityConfigurator
    {
        [NotNull]
        public virtual IEntityConfigurator<TAttribute, TEntityType> ConfigureAttribute<TAttribute, TEntityType>() 
            where TAttribute : Attribute 
            where TEntityType : class
        {
            // Reads AttributeUsageAttribute from the attribute type, including inherited ones. An
            // attribute that declares none passes the check.
            var attributeOnUsage = typeof(TAttribute).GetCustomAttributes(typeof(AttributeUsageAttribute), true).FirstOrDefault() as AttributeUsageAttribute;
            // For example, usage Property | Field passes, while usage only on Class throws here.
            if (attributeOnUsage != null && !attributeOnUsage.ValidOn.HasFlag(AttributeTargets.Property))
            {
                throw new InvalidOperationException("Das Attribute kann auf Property Ebene nicht benutzt werden");
            }

            // Derived classes are reached only for attribute types that passed the check above.
            return CreateInstanceInternal<TAttribute, TEntityType>();
        }

        [NotNull]
        protected abstract IEntityConfigurator<TAttribute, TEntityType> CreateInstanceInternal<TAttribute, TEntityType>() 
            where TAttribute : Attribute 
            where TEntityType : class;
    }
}
