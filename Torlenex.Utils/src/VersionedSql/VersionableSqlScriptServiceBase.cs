/*
 * Abstract Catel service that declares the reload and lookup operations and implements type
 * registration. RegisterType checks that the declaring type implements IVersionableScriptItem and
 * that the implementation can be assigned to it. It then registers the pair in the service
 * locator, where GetScriptsAsync later looks it up.
 */
using Catel;
using Catel.IoC;
using Catel.Reflection;
using Catel.Services;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.VersionedSql
{
    public abstract class VersionableSqlScriptServiceBase : ServiceBase, IVersionableSqlScriptService
    {
        public abstract Task ReloadAsync(CancellationToken cancellationToken = default);
        public abstract Task<IReadOnlyCollection<IVersionableScriptItem>> GetScriptsAsync(Type declaringType, DbConnectionStringBuilder connectionString, CancellationToken cancellationToken = default);

        public virtual void RegisterType(Type declaringType, Type implementingType)
        {
            Argument.IsNotNull(() => declaringType);
            Argument.IsNotNull(() => implementingType);

            // ImplementsInterfaceEx comes from Catel's reflection extensions.
            if (!declaringType.ImplementsInterfaceEx(typeof(IVersionableScriptItem)))
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture,
                    "Type {0} sollte das Interface {1} implementieren, tut es aber nicht",
                    declaringType.Name, nameof(IVersionableScriptItem)), nameof(declaringType));
            }

            // For example, registering a class that does not derive from or implement the
            // declaring type is rejected here.
            if (!declaringType.IsAssignableFrom(implementingType))
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture,
                    "Type {0} sollte dem Type {1} zugewiesen werden können",
                    implementingType.Name, declaringType.Name), nameof(implementingType));
            }

            // Transient, so each resolution creates a new instance; no tag is used.
            this.GetServiceLocator().RegisterType(declaringType, implementingType, null, RegistrationType.Transient, true);
        }
    }
}
