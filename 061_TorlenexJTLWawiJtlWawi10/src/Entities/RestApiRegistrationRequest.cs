using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // RestApiRegistrationRequest
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class RestApiRegistrationRequest : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RestApiRegistrationRequestId { get; set; } // RestApiRegistrationRequestId (Primary key)
        public int? BenutzerCreatedId { get; set; } // BenutzerCreatedId
        public System.DateTimeOffset? Created { get; set; } // Created
        public string AppId { get; set; } // AppId (length: 255)
        public string AppVersion { get; set; } // AppVersion (length: 200)
        public string RequestData { get; set; } // RequestData
        public System.DateTimeOffset? Answered { get; set; } // Answered
        public int? BenutzerAppId { get; set; } // BenutzerAppId
        public System.DateTimeOffset? Finished { get; set; } // Finished
        public string Token { get; set; } // Token (length: 255)
        public byte[] Rowversion { get; set; } // Rowversion

        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<RestApiRegistrationRequestScope> RestApiRegistrationRequestScopes { get; set; } // RestApiRegistrationRequestScope.FK_RestApiRegistrationRequestScope_RestApiRegistrationRequest
        public virtual System.Collections.Generic.ICollection<RestApiRequestLog> RestApiRequestLogs { get; set; } // RestApiRequestLog.FK_RestApiRequestLog_RestApiRegistrationRequest

        public RestApiRegistrationRequest()
        {
            RestApiRegistrationRequestScopes = new System.Collections.Generic.HashSet<RestApiRegistrationRequestScope>();
            RestApiRequestLogs = new System.Collections.Generic.HashSet<RestApiRequestLog>();
        }
    }

}
// </auto-generated>
