/*
 * Extends WebClient so that every request from one instance shares a single cookie container and
 * can go through an authenticated proxy. When a proxy address is known, requests carry it in a
 * header. Responses that report a proxy IP in the same header update ProxyAddresse, which raises
 * NewIPAddress when the address changes. LifetimeEnd counts down a budget of 100 reads.
 */
namespace Torlenex.Core
{
    using System;
    using System.Net;
    using JetBrains.Annotations;

    using Torlenex.Utils;

    public class CookieAwareWebClient : WebClient
    {
        #region Constructors and Destructors

        public CookieAwareWebClient()
            : this(null)
        {
        }

        public CookieAwareWebClient(ProxySetting setting)
            : this(null, setting)
        {
        }

        public CookieAwareWebClient(IPAddress address, [CanBeNull]ProxySetting proxySetting)
        {
            // UseProxy depends only on whether a setting was given. The address is written
            // straight to the field, so no NewIPAddress event fires for the initial value.
            this.UseProxy = proxySetting != null;
            this._ProxyAdress = address;
            this.Rest = 100;
            this.ProxySetting = proxySetting;

            if (this.UseProxy)
            {
                // The second argument makes requests to local addresses bypass the proxy; the
                // credentials come from the same setting.
                var proxy = new WebProxy(this.ProxySetting.Proxy, true);
                var credentials = new NetworkCredential(this.ProxySetting.Username, this.ProxySetting.Password);
                proxy.Credentials = credentials;
                this.Proxy = proxy;
            }
        }

        #endregion

        #region Public Properties

        public bool UseProxy { get; private set; }

        [CanBeNull]
        public ProxySetting ProxySetting { get; private set; }

        [CanBeNull]
        public IPAddress ProxyAddresse
        {
            get
            {
                return this._ProxyAdress;
            }
            private set
            {
                // Assigning an equal address does nothing, and a null address is stored without
                // raising the event.
                if (object.Equals(this._ProxyAdress, value))
                {
                    return;
                }

                this._ProxyAdress = value;
                if (value != null)
                    this.OnNewIPAddress(value);
            }
        }

        public int Rest{get;private set;}

        /// <summary>
        /// Each read decrements Rest, so the getter is true only on the read that reaches zero.
        /// Starting at 100, the 100th read returns true and the 101st leaves -1 and returns false.
        /// </summary>
        public bool LifetimeEnd
        {
            get
            {
                return --this.Rest == 0;
            }
        }

        #endregion

        #region Methods

        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = base.GetWebRequest(address);
            var r = request as HttpWebRequest;
            if (r != null)
            {
                // Reusing one container for the whole client keeps cookies set by earlier
                // responses for later requests.
                r.CookieContainer = this.m_container;
            }

            // The header is sent only when a proxy is configured and an address is already known,
            // either from the constructor or from an earlier response.
            if (r != null && this._ProxyAdress != null && this.UseProxy)
            {
                r.Headers.Add("X-ProxyMesh-IP", this._ProxyAdress.ToString());
            }

            return request;
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            var response = base.GetWebResponse(request);
            try
            {
                // If the header cannot be parsed, the error is swallowed and the previous address
                // stays. Errors from base.GetWebResponse are outside the try and still propagate.
                var responseProxyAddres = response.Headers.Get("X-ProxyMesh-IP");

                if (!string.IsNullOrEmpty(responseProxyAddres))
                {
                    var ip = IPAddress.Parse(responseProxyAddres);
                    this.ProxyAddresse = ip;
                }
            }
            catch (Exception)
            {
            }

            return response;
        }

        public event EventHandler<Utils.EventArgs<IPAddress>> NewIPAddress;

        protected void OnNewIPAddress(IPAddress ipadresse)
        {
            if (this.NewIPAddress != null)
                this.NewIPAddress(this, new Utils.EventArgs<IPAddress>(ipadresse));
        }
        #endregion

        #region Fields

        readonly CookieContainer m_container = new CookieContainer();

        private IPAddress _ProxyAdress;

        #endregion
    }
}
