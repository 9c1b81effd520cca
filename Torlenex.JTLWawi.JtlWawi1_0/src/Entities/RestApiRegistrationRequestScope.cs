/*
 * Entity row naming one scope string for a REST API registration request, where the request link,
 * creation time and creating user may all be unset.
 */
using System;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // RestApiRegistrationRequestScope
    public class RestApiRegistrationRequestScope : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RestApiRegistrationRequestScopeId { get; set; } // RestApiRegistrationRequestScopeId (Primary key)
        /// <summary>
        /// Because this id is nullable, the RestApiRegistrationRequest navigation below can be null
        /// when no request is linked.
        /// </summary>
        public int? RestApiRegistrationRequestId { get; set; } // RestApiRegistrationRequestId
        public string Scope { get; set; } // Scope (length: 255)
        public System.DateTimeOffset? Created { get; set; } // Created
        public int? BenutzerCreatedId { get; set; } // BenutzerCreatedId
        public byte[] Rowversion { get; set; } // Rowversion

        // Foreign keys
        public virtual RestApiRegistrationRequest RestApiRegistrationRequest { get; set; } // FK_RestApiRegistrationRequestScope_RestApiRegistrationRequest
    }

}
// </auto-generated>
