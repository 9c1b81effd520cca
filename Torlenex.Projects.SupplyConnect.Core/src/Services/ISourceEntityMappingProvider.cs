/*
 * Contract for a provider that turns a value into a string according to a configuration string.
 * Callers can check type and configuration support before mapping. MapAsync also receives a
 * callback that takes a configuration string and a cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public interface ISourceEntityMappingProvider : IProvider
    {
        string Description { get; }
        IEnumerable<Type> SupportedTypes { get; }
        bool HasConfiguration { get; }
        bool IsConfigurationSupported(string configuration);
        bool IsTypeSupported(Type type);
        /// <summary>
        /// When no argument is passed, the configuration parameter defaults to null.
        /// </summary>
        IConfigurationViewModel CreateConfiguration(string configuration = default);
        Task<string> MapAsync(object value, string configuration, Func<string, CancellationToken, Task> manipulateConfigurationCallback, CancellationToken cancellationToken = default);
    }
}
