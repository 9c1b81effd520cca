using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using DelegateDecompiler;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Index-Regeln: HasMultipleIndex
    /// Rowversion-Regeln: HasConcurrencyColumn
    /// Entity-Name: Session
    /// </summary>
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Session : EfBaseEntity, ISessionId
    {
        public int SessionId { get; set; } // SessionId (Primary key)
        public string RechnerName { get; set; } // RechnerName (length: 80)
        public int BenutzerId { get; set; } // Benutzer_ID

        /// <summary>
        /// User
        /// Foreign keys: KundenSession_tBenutzer (Benutzer_ID)
        /// </summary>
        public virtual User User { get; set; }

        [NotMapped]
        [Computed]
        int ISessionId.UserId { get => BenutzerId; set => BenutzerId = value; }
        [NotMapped]
        IBenutzer ISessionId.User { get => User; set => User = (User)value; }
        public DateTime LastAction { get; set; } // LastAction
        public byte[] Rowversion { get; set; } // rowversion

        public virtual ICollection<pps_WorkJob> pps_WorkJobs { get; set; }

        public Session()
        {
            pps_WorkJobs = new HashSet<pps_WorkJob>();
        }
    }
}
