/*
 * Entity for one logged REST request: method, path, IP, status code, timing and acting-user keys,
 * with an optional link to a registration request. Every property except RestApiRequestLogId is
 * nullable or a reference type.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RestApiRequestLog : EfBaseEntity
    {
        public int RestApiRequestLogId { get; set; }

        public int? RestApiRegistrationRequestId { get; set; }

        public System.DateTimeOffset? Timestamp { get; set; }

        public int? BenutzerAppId { get; set; }

        public int? BenutzerRunAsId { get; set; }

        /// <summary>
        /// Nullable, so a log row can exist with no status code recorded.
        /// </summary>
        public int? StatusCode { get; set; }

        public string Method { get; set; }

        public string Path { get; set; }

        public string RequestIp { get; set; }

        public long? RequestTime { get; set; }

        public byte[] Rowversion { get; set; }

        public virtual RestApiRegistrationRequest RestApiRegistrationRequest { get; set; } // FK_RestApiRequestLog_RestApiRegistrationRequest
    }

}
