/*
 * A WebClient that keeps cookies in a CookieContainer and sends requests to one server node. The
 * constructor requests the base URL and takes the node from the CURRENT_SERVER Set-Cookie value.
 * GetWebRequest then writes that node into every later address and attaches the container, and
 * both GetWebResponse overrides copy the returned cookies back into it.
 */
using System;
using System.Linq;
using System.Net;

namespace Torlenex.Projects.V3VcHartjeImageCrawler
{
    internal class WebClientEx : WebClient
    {
        private const string COOKIE_CURRENT_SERVER = "CURRENT_SERVER";
        private readonly CookieContainer _container;
        private readonly string _currentNode;

        public WebClientEx(string baseUrl = "https://www.eosweb.de", CookieContainer container = null)
        {
            _container = container ?? new CookieContainer();
            Headers[HttpRequestHeader.UserAgent] = "Mozilla/5.0 (Windows NT 6.2; WOW64; rv:22.0) Gecko/20100101 Firefox/22.0";

            var baseUri = new Uri(baseUrl);
            var webRequest = GetWebRequest(baseUri);
            var cookie = GetWebResponse(webRequest).Headers.GetValues("Set-Cookie")
                .Where(x => x.Contains(COOKIE_CURRENT_SERVER)).FirstOrDefault();
            
            if (cookie == null) throw new Exception("Could not determine server, to be used");
            // Takes the four characters after the first '=', e.g. CURRENT_SERVER=abcd; path=/
            // yields abcd; a shorter value makes Substring throw.
            _currentNode = cookie.Substring(cookie.IndexOf("=") + 1, 4);
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            if (_currentNode != null)
            {
                address = new Uri(address.AbsoluteUri.Replace("www", _currentNode));
            }
            var request = base.GetWebRequest(address);
            if (request is HttpWebRequest) (request as HttpWebRequest).CookieContainer = _container;
            return request;
        }

        protected override WebResponse GetWebResponse(WebRequest request, IAsyncResult result)
        {
            var response = base.GetWebResponse(request, result);
            ReadCookies(response);
            return response;
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            var response = base.GetWebResponse(request);
            ReadCookies(response);
            return response;
        }

        /// <summary>
        /// Non-HTTP responses are ignored; for HTTP the response's cookies are added to the
        /// container, which a caller may share with its own requests.
        /// </summary>
        private void ReadCookies(WebResponse r)
        {
            var response = r as HttpWebResponse;
            if (response != null)
            {
                var cookies = response.Cookies;
                _container.Add(cookies);
            }
        }
    }
}
