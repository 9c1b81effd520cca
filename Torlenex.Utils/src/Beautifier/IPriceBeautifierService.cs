/*
 * Service contract that exposes the available price beautifiers as an observable read-only
 * collection, registers more by type argument and beautifies a price using a set of ranges.
 */
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Utils.Collection;

namespace Torlenex.Utils.Beautifier
{
    public interface IPriceBeautifierService : IService
    {
        IObservableReadOnlyCollection<IPriceBeautifier> AvailablePriceBeautifiers { get; }
        [UsedImplicitly]
        void RegisterBeautifier<T>()
            where T : IPriceBeautifier;

        decimal Beautify(decimal value, params PriceBeautifierRange[] ranges);
    }
}
