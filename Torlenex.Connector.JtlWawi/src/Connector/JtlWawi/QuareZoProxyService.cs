/*
 * Forwards a JSON payload over HTTP to endpoint addresses held in a cache with an optional user
 * id, tenant and profile each. Register, SetDetails and Unregister maintain that cache, and each
 * entry expires five minutes after it was last added. ProxyMessageAsync serializes the payload
 * once and asks Check whether to skip each address. It then fills the address's placeholders from
 * the payload through DetermineUrl and posts the same bytes there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.Services;
using Common.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Connector.JtlWawi
{
    internal class QuareZoProxyService : ServiceBase, IQuareZoProxyService
    {
        private readonly ITokenizerService _tokenizerService;
        /// <summary>
        /// Maps an endpoint address to (userId, tenant, profile). Register stores (0, null, null)
        /// until SetDetails supplies values.
        /// </summary>
        private readonly ICacheStorage<string, Tuple<int, string, string>> _processes = new CacheStorage<string, Tuple<int, string, string>>();
        private readonly Func<ExpirationPolicy> _policy;
        private readonly JsonSerializer _serializer;

        public QuareZoProxyService(ITokenizerService tokenizerService)
        {
            _tokenizerService = tokenizerService;
            _serializer = JsonSerializer.Create(new JsonSerializerSettings()
                                                    { Formatting = Formatting.Indented });

            // A fresh policy per add means every Register or SetDetails call restarts that entry's
            // five-minute lifetime.
            _policy = () => ExpirationPolicy.Duration(TimeSpan.FromMinutes(5));
        }

        public async Task<bool> ProxyMessageAsync(dynamic content)
        {
            var body = new byte[] { };

            string tenant = content?.Tenant ?? string.Empty;
            string profile = content?.Profile ?? string.Empty;
            int userId = content?.UserId ?? 0;
            bool replyToAll = content?.ReplyToAll ?? false;
            bool replyToAllRegistered = content?.ReplyToAllRegistered ?? false;
            // Takes the first non-null of Content, Body and Message, or else the whole object
            // including its routing fields.
            var payload = content?.Content ?? content?.Body ?? content?.Message ?? content;

            if (payload != null)
            {
                using (var memoryStream = new MemoryStream())
                {
                    using (var writer = new StreamWriter(memoryStream))
                    {
                        _serializer.Serialize(writer, payload);
                    }

                    // Read only after the writer is disposed, since disposing flushes the buffered
                    // text into the stream; ToArray still works on the closed stream.
                    body = memoryStream.ToArray();
                }
            }

            if (body.Any())
            {
                var info = Encoding.UTF8.GetString(body);
                logger.DebugFormat("QuareZo Proxy Anfrage zur weiterleitung, Body:\r\n{0}", info);
            }

            var success = false;

            foreach (var url in _processes.Keys)
            {
                var tuple = _processes.Get(url);
                if (Check(tuple, userId, tenant, profile, replyToAllRegistered))
                {
                    continue;
                }

                string address = DetermineUrl(url, payload);
                using (var httpClient = new HttpClient())
                {
                    var httpContent = new ByteArrayContent(body);
                    var task = httpClient.PostAsync(address, httpContent);
                    HttpResponseMessage response;
                    try
                    {
                        response = await task;
                    }
                    catch (HttpRequestException ex)
                    {
                        logger.Warn(string.Format("QuareZo Proxy Weiterleitung an \"{0}\" nicht möglich", address), ex);
                        // An unreachable endpoint neither counts toward success nor ends the loop,
                        // so later endpoints are still tried.
                        continue;
                    }
                    success |= response.IsSuccessStatusCode;

                    // Without either reply flag, the first endpoint that answers ends the loop,
                    // even if its status code was a failure.
                    if (!replyToAllRegistered && !replyToAll)
                    {
                        break;
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Returns false to deliver and true to skip. A message is delivered when its non-empty
        /// profile matches under ReplyToAllRegistered, or when user id, tenant and profile all
        /// match. It is also delivered when it carries no routing data and ReplyToAllRegistered is
        /// off. Example: stored (5, "A", "P") receives a message for user 5, "A", "P" but skips
        /// user 7 unless ReplyToAllRegistered is set. Missing fields arrive as empty strings, which
        /// never equal the nulls Register stores.
        /// </summary>
        private bool Check(Tuple<int, string, string> tuple, int userId, string tenant, string profile, bool allRegisteredClients)
        {
            if (tuple.Item3 == profile && !string.IsNullOrEmpty(profile) && allRegisteredClients)
            {
                return false;
            }

            if (tuple.Item3 == profile && !string.IsNullOrEmpty(profile) && 
                tuple.Item2 == tenant && !string.IsNullOrEmpty(tenant) && allRegisteredClients)
            {
                return false;
            }

            if (tuple.Item1 == userId &&
                tuple.Item2 == tenant &&
                tuple.Item3 == profile)
            {
                return false;
            }

            if (!allRegisteredClients &&
                   string.IsNullOrEmpty(profile) &&
                   string.IsNullOrEmpty(tenant) &&
                   userId == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Keeps literal tokens and replaces every other token with the payload property whose name
        /// matches its PureValue, ignoring case. A token with no match or an empty value is
        /// dropped, as is every token when the payload is not a JObject, so the surrounding
        /// literals are joined directly.
        /// </summary>
        private string DetermineUrl(string address, object message)
        {
            var tokens = _tokenizerService.Tokenize(address);

            IList<string> parts = new List<string>();
            foreach (var token in tokens)
            {
                if (token.TokenType == TokenizerType.Literal)
                {
                    parts.Add(token.Value);
                    continue;
                }

                if (message is JObject jObject)
                {
                    var property = jObject.Properties().FirstOrDefault(x => StringComparer.InvariantCultureIgnoreCase.Equals(x.Name, token.PureValue));
                    var value = property?.Value.Value<string>();
                    if (!string.IsNullOrEmpty(value))
                    {
                        parts.Add(value);
                    }
                }
            }

            return string.Join("", parts);
        }

        private static readonly ILog logger = LogManager.GetLogger(typeof(QuareZoProxyService));

        private static ILog Logger
        {
            get
            {
                return LogManager.GetLogger(typeof(QuareZoProxyService));
            }
        }

        public void Register(string endpointAddress)
        {
            // Passing false keeps an existing entry for this address, along with details set
            // earlier.
            _processes.Add(endpointAddress, Tuple.Create(0, (string)null, (string)null), _policy(), false);
            Logger.DebugFormat("Endpoint Registered: \"{0}\"", endpointAddress);
        }

        public void SetDetails(string endpointAddress, string tenant, int userId, string profile)
        {
            // Passing true replaces any entry for the address, so the latest details win.
            _processes.Add(endpointAddress, Tuple.Create<int, string, string>(userId, tenant, profile), _policy(), true);
            Logger.DebugFormat("Endpoint Updatet: \"{0}\" UserId: \"{1}\", Tenant: \"{2}\", Profile: \"{3}\"", endpointAddress, userId, tenant, profile);
        }

        public void Unregister(string endpointAddress)
        {
            // Removes the address only when it is cached, but logs in every case.
            if (_processes.Contains(endpointAddress))
            {
                _processes.Remove(endpointAddress);
            }

            Logger.DebugFormat("Endpoint Unregistered: \"{0}\"", endpointAddress);
        }
    }
}
