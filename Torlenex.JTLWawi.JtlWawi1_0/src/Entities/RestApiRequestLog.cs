using System;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // RestApiRequestLog
    public class RestApiRequestLog : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RestApiRequestLogId { get; set; } // RestApiRequestLogId (Primary key)
        public int? RestApiRegistrationRequestId { get; set; } // RestApiRegistrationRequestId
        /// <summary>
        /// The database fills Timestamp with UTC time when the column is omitted on insert.
        /// </summary>
        public System.DateTimeOffset? Timestamp { get; set; } // Timestamp (Column has a DB default value of getutcdate())
        public int? BenutzerAppId { get; set; } // BenutzerAppId
        public int? BenutzerRunAsId { get; set; } // BenutzerRunAsId
        /// <summary>
        /// StatusCode, Method and Path describe the logged call. Method is limited to 50 characters
        /// and Path to 255.
        /// </summary>
        public int? StatusCode { get; set; } // StatusCode
        public string Method { get; set; } // Method (length: 50)
        public string Path { get; set; } // Path (length: 255)
        public string RequestIp { get; set; } // RequestIp (length: 255)
        /// <summary>
        /// RequestTime is a long, but its unit is not defined here.
        /// </summary>
        public long? RequestTime { get; set; } // RequestTime
        public byte[] Rowversion { get; set; } // Rowversion

        // Foreign keys
        public virtual RestApiRegistrationRequest RestApiRegistrationRequest { get; set; } // FK_RestApiRequestLog_RestApiRegistrationRequest
    }

}
// </auto-generated>
