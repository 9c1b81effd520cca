using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_notification
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class SCX_Notification : EfBaseEntity
    {
        public long NotificationId { get; set; } // NotificationId (Primary key)
        public long? Id { get; set; } // Id
        public string EventId { get; set; } // EventId
        public System.DateTime CreationDate { get; set; } // CreationDate
        public byte Severity { get; set; } // Severity
        public byte Type { get; set; } // Type
        public string Reference { get; set; } // Reference
        public bool Gelesen { get; set; } // Gelesen
        public int ShopId { get; set; } // ShopId
        public string OrderCancellationRequestId { get; set; } // OrderCancellationRequestId

        public virtual ICollection<SCX_NotificationDetail> SCX_NotificationDetails { get; set; } // SCX_NotificationDetail.FK_SCX_NotificationDetail_SCX_Notification

        public SCX_Notification()
        {
            Gelesen = false;
            SCX_NotificationDetails = new HashSet<SCX_NotificationDetail>();
        }
    }
}
