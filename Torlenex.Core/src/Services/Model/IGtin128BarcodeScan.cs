/*
 * Extends IBarcodeScan with lookups of application identifier values, keyed by raw string or by
 * enum, and returns the full identifier map.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Services.Model
{
    public interface IGtin128BarcodeScan : IBarcodeScan
    {
        string this[string ai]
        {
            get;
        }

        string this[Gtin128ApplicationIdentifier ai]
        {
            get;
        }

        IReadOnlyDictionary<Gtin128ApplicationIdentifier, string> GetAis(bool throwException = false);
    }
}
