/*
 * Abstract GTIN-128 scan that exposes its parsed application identifiers, looked up either by
 * string code or by typed identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Core.Services.Model
{
    [Serializable]
    public abstract class Gtin128BarcodeScanBase : BarcodeScanBase, IGtin128BarcodeScan
    {
        /// <inheritdoc />
        public virtual string this[string ai]
        {
            get
            {
                var ais = this.GetAis();
                // Returns null when no key matches the code, and Single throws if several keys
                // share it; the typed indexer below throws instead when the key is missing.
                return ais.All(x => x.Key.AI != ai) ? null : ais[ais.Keys.Single(x => x.AI == ai)];
            }
        }

        /// <inheritdoc />
        public virtual string this[Gtin128ApplicationIdentifier ai] => this.GetAis()[ai];

        /// <inheritdoc />
        public abstract IReadOnlyDictionary<Gtin128ApplicationIdentifier, string> GetAis(bool throwException = false);
    }
}
