/*
 * Prepares HttpClient instances and validates configuration values before requests are made.
 * Configure sets no-cache headers, a 30-second timeout, the Accept type, the base address and
 * optional Basic credentials on a freshly created client; the Check methods throw for a missing
 * configuration, an empty or whitespace base URL or token, or a base URL that Uri does not
 * consider well formed.
 */
using System;
using System.Globalization;
using System.Net.Http.Headers;
using System.Text;

namespace Torlenex.Licensing.Core.Api
{
	internal static class InternalExtensions
	{
		internal static void Configure(this System.Net.Http.HttpClient httpClient,
                LicenseConfig config, bool isPdf = false)
        {
            // A new HttpClient has no Cache-Control header, so one is created before its flags are
            // set.
            if (httpClient.DefaultRequestHeaders.CacheControl == null)
                httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue();

            httpClient.DefaultRequestHeaders.CacheControl.NoCache = true;
            httpClient.DefaultRequestHeaders.IfModifiedSince = DateTime.UtcNow;
            httpClient.DefaultRequestHeaders.CacheControl.NoStore = true;
            httpClient.Timeout = TimeSpan.FromSeconds(30); 
            httpClient.DefaultRequestHeaders.Accept.Clear();
			
			if(!isPdf)
				httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/xml"));
			else
				httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/pdf"));

            // Example: a base ending in "/api" becomes "/api/", so a relative path "status"
            // resolves to "/api/status"; paths beginning with "/", as the Api classes use, resolve
            // against the host root instead.
            string url = config.ApiBaseUrl;            
            if (!url.EndsWith("/", StringComparison.OrdinalIgnoreCase))
            {
                url += "/";
            }            
            httpClient.BaseAddress = new Uri(url);

            if (config.Credentials != null)
            {
                // Basic credentials are "user:password" in ASCII, then Base64; user "a" and
                // password "b" give "YTpi". Characters outside ASCII become '?' before encoding.
                var data = Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture, "{0}:{1}", config.Credentials.UserName, config.Credentials.Password));
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(data));
            }            
        }

		internal static void CheckConfig(this LicenseConfig configuration)
		{
			if (configuration == null)
				throw new ArgumentException(
					"Licensing API configurations missing or not set before making API call", "configuration");

			// Malformed URLs also raise ArgumentNullException, not ArgumentException, with the
			// parameter name "ApiBaseUrl".
			if (string.IsNullOrEmpty(configuration.ApiBaseUrl) ||
				configuration.ApiBaseUrl.Trim() == string.Empty ||
				!Uri.IsWellFormedUriString(configuration.ApiBaseUrl, UriKind.RelativeOrAbsolute))
				throw new ArgumentNullException("ApiBaseUrl",
					"Licensing API configuration - API base URL is not well formed URI");
		}

		internal static void CheckConfigAuthToken(this string authToken)
		{
			if (string.IsNullOrEmpty(authToken) ||
				authToken.Trim() == string.Empty)
				throw new ArgumentNullException("authToken",
					"Licensing API configuration - Authorization token cannot be null");
		}

		internal static void CheckConfigApiBaseUrl(this string apiBaseUrl)
		{
			if (string.IsNullOrEmpty(apiBaseUrl) ||
				apiBaseUrl.Trim() == string.Empty ||
				!Uri.IsWellFormedUriString(apiBaseUrl, UriKind.RelativeOrAbsolute))
				throw new ArgumentNullException("apiBaseUrl",
					"Licensing API configuration - API base URL is not well formed URI");
		}
	}
}
