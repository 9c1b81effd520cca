/*
 * Resolve creates one instance for each combined tag, with no scope needed. Under the lock it
 * returns the singleton already registered under the combined tag. Otherwise it resolves a fresh
 * instance under parentTag, sets Tag and, for TaggedServiceBase, CombinedTag, registers it under
 * the combined tag and resolves it back. The lock serialises check, create and register on this
 * resolver.
 */
using Catel.IoC;

namespace Torlenex.Utils.Service;

internal class TaggedServiceResolverImpl : TaggedServiceResolverBase
{
    private readonly object _lock = new object();

    public override TService Resolve<TService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false)
    {
        lock (_lock)
        {
            // With useCombinedTag true, tag 5 under parent P gives key CombinedTag(5, P), which is
            // distinct from CombinedTag(5, null).
            var combind = new CombinedTag<TTagType>(tag, useCombinedTag ? parentTag : null);
            var serviceLocator = this.GetServiceLocator();

            if (serviceLocator.IsTypeRegisteredAsSingleton<TService>(combind))
            {
                return this.GetDependencyResolver().Resolve<TService>(combind);
            }

            // This throws when there is neither a cached instance nor a registration under
            // parentTag to create one from.
            if (!serviceLocator.IsTypeRegistered<TService>(parentTag))
            {
                throw new TypeNotRegisteredException(typeof(TService), "Der Angefragte Service ist nicht Registriert");
            }

            var newService = this.GetDependencyResolver().Resolve<TService>(parentTag);

            if (newService is TaggedServiceBase<TTagType> ts)

            {
                ts.CombinedTag = combind;
            }

            newService.Tag = tag;

            serviceLocator.RegisterInstance<TService>(newService, combind);

            return this.GetDependencyResolver().Resolve<TService>(combind);


        }

    }
}
