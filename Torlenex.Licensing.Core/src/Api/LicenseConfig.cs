/*
 * Connection settings read on each API call: base URL with a preset default, customer token,
 * optional Basic credentials.
 */
using System;
using System.Net;

namespace Torlenex.Licensing.Core.Api
{
    public sealed class LicenseConfig
    {
        public string ApiBaseUrl { get; set; } = "http://licensing.example:8443/";
        public Guid CustomerToken { get; set; }
        public NetworkCredential Credentials { get; set; }
    }
}
