namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class UserSession : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int UserSessionId1 { get; set; } // UserSession.ID (Primary key)
        public int? OwnerUserSessionId { get; set; } // OwnerUserSessionId
        public Guid UserSessionId { get; set; } // UserSessionId
        public int? BenutzerId { get; set; } // BenutzerId
        public int? MandantId { get; set; } // MandantId
        public Guid ApplicationId { get; set; } // ApplicationId
        public string CustomIdentifier { get; set; } // CustomIdentifier (length: 255)
        public string Hostname { get; set; } // Hostname (length: 255)
        public int ProcessId { get; set; } // ProcessId
        public DateTimeOffset LoggedIn { get; set; } // LoggedIn
        public DateTimeOffset LastHeartbeat { get; set; } // LastHeartbeat
        public bool IsSessionInterruptible { get; set; } // IsSessionInterruptible
        public bool SessionInterruptRequested { get; set; } // SessionInterruptRequested
        public DateTimeOffset? SessionInterruptRequestTimestamp { get; set; } // SessionInterruptRequestTimestamp
        public string SessionInterruptHostname { get; set; } // SessionInterruptHostname (length: 255)
        public int? SessionInterruptBenutzerId { get; set; } // SessionInterruptBenutzerId
        public Guid? SessionInterruptMessage { get; set; } // SessionInterruptMessage
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)

        // Reverse navigation

        /// <summary>
        /// Child UserSessions where [UserSession].[OwnerUserSessionId] point to this entity (FK_UserSession_OwnerUserSession)
        /// </summary>
        public virtual ICollection<UserSession> UserSessions { get; set; } // UserSession.FK_UserSession_OwnerUserSession

        // Foreign keys

        /// <summary>
        /// Parent UserSession pointed by [UserSession].([OwnerUserSessionId]) (FK_UserSession_OwnerUserSession)
        /// </summary>
        public virtual UserSession UserSession_KOwnerUserSession { get; set; } // FK_UserSession_OwnerUserSession

        public UserSession()
        {
            UserSessionId = System.Guid.NewGuid();
            IsSessionInterruptible = false;
            SessionInterruptRequested = false;
            UserSessions = new System.Collections.Generic.HashSet<UserSession>();
        }
    }
}
