/*
 * Maps one notification detail row: a code and a message that belong to a parent notification. The
 * two are joined through NotificationId and the SCX_Notification navigation property.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_NotificationDetail : EfBaseEntity // SCX_NotificationDetail
    {
        public long NotificationDetailId { get; set; } // NotificationDetailId (Primary key)
        public long NotificationId { get; set; } // NotificationId
        public string Code { get; set; } // Code (length: 255)
        public string Message { get; set; } // Message (length: 255)

        public virtual SCX_Notification SCX_Notification { get; set; } // FK_SCX_NotificationDetail_SCX_Notification

        /// <summary>
        /// Sets nothing, so Code, Message and the navigation stay null until they are filled.
        /// </summary>
        public SCX_NotificationDetail()
        {
        }
    }

}
// </auto-generated>
