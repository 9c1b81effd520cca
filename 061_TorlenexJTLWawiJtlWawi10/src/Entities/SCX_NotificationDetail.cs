/*
 * Maps one notification detail row, holding a code and a message, to its parent notification
 * through NotificationId.
 */
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_notificationdetail
    public class SCX_NotificationDetail : EfBaseEntity
    {
        public long NotificationDetailId { get; set; } // NotificationDetailId (Primary key)
        public long NotificationId { get; set; } // NotificationId
        public string Code { get; set; } // Code
        public string Message { get; set; } // Message

        /// <summary>
        /// Navigation to the parent notification that NotificationId refers to.
        /// </summary>
        public virtual SCX_Notification SCX_Notification { get; set; } // FK_SCX_NotificationDetail_SCX_Notification
    }
}
