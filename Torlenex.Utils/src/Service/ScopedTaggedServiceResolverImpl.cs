/*
 * Resolve requires an acquired scope and otherwise throws before taking the lock. Under the lock
 * it returns the instance already registered as a singleton under the combined tag, or creates one
 * from the registration under parentTag, stamps its tags, registers it under the combined tag and
 * resolves it back. ReleaseService removes that registration under the same lock.
 */
using System;
using Catel.IoC;
using Torlenex.Utils.Collection;

namespace Torlenex.Utils.Service;

internal class ScopedTaggedServiceResolverImpl : ScopedTaggedServiceResolverBase
{
    private readonly object _lock = new object();

    public override TService Resolve<TService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false)
    {
        if (!IsScopeAquired<TService, TTagType>(tag, parentTag, useCombinedTag))
        {
            throw new TypeNotRegisteredException(typeof(TService), "Der Scope  für den Type wurde noch nicht geöffnet.");

        }
        lock (_lock)
        {
            var combind = new CombinedTag<TTagType>(tag, useCombinedTag ? parentTag : null);
            var serviceLocator = this.GetServiceLocator();

            // After the first call has registered an instance under combind, later calls for the
            // same key return it from here.
            if (serviceLocator.IsTypeRegisteredAsSingleton<TService>(combind))
            {
                return this.GetDependencyResolver().Resolve<TService>(combind);
            }

            if (!serviceLocator.IsTypeRegistered<TService>(parentTag))
            {
                throw new TypeNotRegisteredException(typeof(TService), "Der Angefragte Service ist nicht Registriert");
            }

            // The new instance comes from the registration under parentTag, not from the one under
            // the combined tag.
            var newService = this.GetDependencyResolver().Resolve<TService>(parentTag);

            if (newService is TaggedServiceBase<TTagType> ts)

            {
                ts.CombinedTag = combind;
            }

            newService.Tag = tag;

            // The instance is returned through a second resolve under combind, so callers receive
            // what the locator now holds for that key.
            serviceLocator.RegisterInstance<TService>(newService, combind);

            return this.GetDependencyResolver().Resolve<TService>(combind);
        }

    }

    protected override void ReleaseService<TScopedTaggedService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false)
    {
        lock (_lock)
        {
            var combined = new CombinedTag<TTagType>(tag, useCombinedTag ? parentTag : null);
            // Without this removal, a later Resolve in a new scope would hit the singleton branch
            // and get back the disposed instance.
            this.GetServiceLocator().RemoveType(typeof(TScopedTaggedService), combined);
        }
    }
}
