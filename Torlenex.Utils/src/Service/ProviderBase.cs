/*
 * Defaults: the name is the runtime type's simple name, and the provider is always enabled.
 */
namespace Torlenex.Utils.Service
{
    public abstract class ProviderBase : IProvider
    {
        public virtual string Name => GetType().Name;

        public virtual bool Enabled => true;
    }
}
