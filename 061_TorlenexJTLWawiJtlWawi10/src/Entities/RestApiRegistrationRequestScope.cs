/*
 * Entity for one scope string attached to a registration request through a nullable key.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RestApiRegistrationRequestScope : EfBaseEntity
    {
        public int RestApiRegistrationRequestScopeId { get; set; }

        /// <summary>
        /// When this key is null, the RestApiRegistrationRequest navigation has no request to refer
        /// to.
        /// </summary>
        public int? RestApiRegistrationRequestId { get; set; }

        public string Scope { get; set; }

        public System.DateTimeOffset? Created { get; set; }

        public int? BenutzerCreatedId { get; set; }

        public byte[] Rowversion { get; set; }

        public virtual RestApiRegistrationRequest RestApiRegistrationRequest { get; set; } // FK_RestApiRegistrationRequestScope_RegistrationRequest
    }

}
