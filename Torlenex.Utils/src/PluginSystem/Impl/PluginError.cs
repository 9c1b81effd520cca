/*
 * An immutable error record for one plugin file, holding its contract name, file path and
 * collected exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Utils.PluginSystem.Impl
{
    internal class PluginError : IPluginError
    {
        /// <inheritdoc />
        public PluginError(string contractName, string pluginFile, IEnumerable<Exception> exceptions)
        {
            // pluginFile and exceptions are required, while contractName may be null.
            if (pluginFile is null) { throw new ArgumentNullException(nameof(pluginFile)); }

            if (exceptions is null) { throw new ArgumentNullException(nameof(exceptions)); }

            ContractName = contractName;
            PluginFile = pluginFile;
            // The sequence is copied into an array, so later changes to the source do not alter
            // Errors.
            Errors = exceptions.ToArray();
        }

        /// <inheritdoc />
        public string PluginFile { get; }

        /// <inheritdoc />
        public Exception[] Errors { get; }

        /// <inheritdoc />
        public string ContractName { get; }
    }
}
