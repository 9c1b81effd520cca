/*
 * Sends exceptions to Raygun. The constructor copies the endpoint, API key and application version
 * from settings into the process-wide RaygunSettings, then creates one RaygunClient and registers
 * it in the service locator. Each step has its own try block, so one failure does not stop the
 * rest. For each report, ProcessErrorInternalAsync runs FilterExceptionsNotNeeded, which flattens
 * the exception and passes the list through every filter provider in turn. It then merges caller
 * data with environment data and sends each remaining exception with the same tags, data and user.
 */
using Catel;
using Catel.IoC;
using Catel.Threading;
using Common.Logging;
using Mindscape.Raygun4Net;
using Mindscape.Raygun4Net.Messages;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core;
using Torlenex.Core.Services;
using Torlenex.Projects.RaygunErrorReportingPlugin.Properties;
using Torlenex.Utils;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.Utils.Service.Extensions;

namespace Torlenex.Projects.RaygunErrorReportingPlugin
{
    class RaygunErrorReportingService : BaseErrorReportingService
    {
        /// <summary>
        /// Created once in the constructor and shared by every report; its proxy settings are
        /// overwritten before each send.
        /// </summary>
        private readonly RaygunClient _client;
        private readonly IProviderResolverService _providerResolverService;

        private static ILog logger => LogManager.GetLogger(typeof(RaygunErrorReportingService));

        public RaygunErrorReportingService(IProviderResolverService providerResolverService)
        {
            _providerResolverService = providerResolverService;

            try
            {
                // The endpoint is overwritten only when the setting is non-blank; otherwise
                // RaygunSettings keeps its existing value.
                if (!string.IsNullOrWhiteSpace(Settings.Default.ErrorApiEndpoint?.ToString()))
                {

                    RaygunSettings.Settings.ApiEndpoint = Settings.Default.ErrorApiEndpoint;
                }
            }
            catch (Exception e)
            {
                logger.ErrorFormat("Fehler beim Übernehmen des Raygun Endpunktes. Message: {0}", e, e.Flatten());
            }

            try
            {
                // Unlike the endpoint check, this test lets a whitespace-only key through; only an
                // empty key leaves the existing key in place.
                if (!string.IsNullOrEmpty(Settings.Default.RaygunApiKey))
                {
                    RaygunSettings.Settings.ApiKey = Settings.Default.RaygunApiKey;
                }
            }
            catch (Exception e)
            {
                logger.ErrorFormat("Fehler beim Übernehmen des Raygun ApiKeys. Message: {0}", e, e.Flatten());
            }

            try
            {
                RaygunSettings.Settings.ApplicationVersion = typeof(Helper).Assembly.AssemblyInformationalVersion(true);
            }
            catch (Exception e)
            {
                logger.ErrorFormat("Fehler beim Übernehmen der Application Version. Message: {0}", e, e.Flatten());
            }

            try
            {
                _client = new RaygunClient();

                // Any earlier registration is removed first, so the locator hands out this
                // instance.
                if (this.GetServiceLocator().IsTypeRegistered<RaygunClient>())
                {
                    this.GetServiceLocator().RemoveType<RaygunClient>();
                }

                this.GetServiceLocator().RegisterInstance(typeof(RaygunClient), _client);
            }
            catch (Exception e)
            {
                logger.ErrorFormat("Fehler beim Registrieren des Raygun Clients. Message: {0}", e, e.Flatten());
            }
        }

        IEnumerable<Exception> FilterExceptionsNotNeeded(Exception exception)
        {
            // Wrapping gives one root to flatten from, and the Where step below drops the wrapper
            // itself from the result.
            var wrapperException = new AggregateException(exception);
            var exceptionsList = wrapperException
                .FlattenInnerExceptions()
                .SkipWrappingExceptions()
                .Where(x => x != wrapperException)
                .ToArray();

            // Filters run in provider order, and each receives the list left by the previous one.
            // ToArray takes a snapshot of the providers before the loop.
            foreach (var errorFilter in _providerResolverService.GetProviders<IErrorFilterProvider>().ToArray())
            {
                var stopwatch = Stopwatch.StartNew();
                logger.TraceFormat("Execute Error Filter: '{0}', Count: {1}", errorFilter.Name, exceptionsList.Length);

                try
                {
                    // If a filter throws, the assignment never happens and the list from before
                    // that filter is kept. The error is logged and the next filter still runs.
                    exceptionsList = errorFilter.FilterExceptionsToIgnore(exceptionsList).ToArray();
                }
                catch (Exception ee)
                {
                    logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Filterung der Exceptions. Message: {0}", ee, ee.Flatten());
                }
                finally
                {
                    stopwatch.Stop();
                    // Logs the elapsed time and the count left. For example, a filter that drops 2
                    // of 5 exceptions logs Count: 3.
                    logger.TraceFormat("Executed Error Filter: '{0}' in {2:c}, Count: {1}", errorFilter.Name, exceptionsList.Length, stopwatch.Elapsed);
                }
            }

            return exceptionsList;
        }

        protected override Task ProcessErrorInternalAsync(Exception exception, IEnumerable<string> tags, IDictionary userCustomData,
            CancellationToken cancellationToken)
        {
            // Environment data below is still gathered even when every exception was filtered out.
            var exceptionsList = FilterExceptionsNotNeeded(exception);

            var environmentDataService = this.GetDependencyResolver().TryResolve<IEnvironmentDataService>();
            var userInfo = this.GetDependencyResolver().TryResolve<IUserInfoResolverService>()?.GetCurrentUser();

            // A fresh dictionary, so the merge never changes the caller's dictionary.
            IDictionary customData = new Dictionary<Object, Object>();
            if (userCustomData != null)
            {
                foreach (DictionaryEntry entry in userCustomData)
                {
                    customData.Add(entry.Key, entry.Value);
                }
            }
            // Environment data is added after the caller's entries. A key that is already there
            // keeps the caller's value.
            if (environmentDataService != null)
            {
                foreach (var entry in environmentDataService.GetEnvironmentData())
                {
                    if (!customData.Contains(entry.Key))
                    {
                        customData.Add(entry.Key, entry.Value);
                    }
                }
            }

            foreach (Exception ex in exceptionsList)
            {
                // Proxy and configuration are resolved again for each exception. When no proxy
                // service exists, both proxy fields on the client are set to null.
                var proxyService = this.GetDependencyResolver().TryResolve<IProxyResolverService>();
                var config = this.GetDependencyResolver().TryResolve<IErrorReportingConfiguration>();

                _client.ProxyCredentials = proxyService?.Credentials;
                _client.WebProxy = proxyService?.Proxy;

                // The same user, tags and custom data go with every exception from this call.
                // Without user info, rayUser stays null.
                RaygunIdentifierMessage rayUser = null;
                {
                    if (userInfo != null)
                    {
                        // Log user with the Exception
                        rayUser = new RaygunIdentifierMessage(userInfo.Identifier)
                        {
                            Email = userInfo.Email,
                            FirstName = userInfo.FirstName,
                            FullName = userInfo.FullName,
                            IsAnonymous = userInfo.IsAnonymous,
                            UUID = userInfo.Uuid
                        };
                    }
                }

                // Without a configuration service the report is sent in the background.
                if (config?.WorkAsync ?? true)
                {
                    _client.SendInBackground(ex, (tags ?? Enumerable.Empty<string>()).ToList(), customData, rayUser);
                }
                else
                {
                    _client.Send(ex, (tags ?? Enumerable.Empty<string>()).ToList(), customData, rayUser);
                }
            }

            // The returned task is already complete and does not wait for background sends.
            return TaskHelper.Completed;
        }
    }
}
