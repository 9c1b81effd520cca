/*
 * Entity class for the tVcsUploadDataQueue table. Rows carry optional invoice and credit note IDs,
 * shipping and transaction ID strings, a nullable Versuche count, a byte Typ code and a user ID.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// tVcsUploadDataQueue
public class Amazon_VcsUploadDataQueue : EfBaseEntity 
{
    public int VcsUploadDataQueueId { get; set; } // VcsUploadDataQueueID (Primary key)
    public int? RechnungId { get; set; } // RechnungID
    public int? GutschriftId { get; set; } // GutschriftID
    public string ShippingId { get; set; } // ShippingId (length: 500)
    public int? Versuche { get; set; } // Versuche
    public byte Typ { get; set; } // Typ
    public int UserId { get; set; } // UserID
    public string TransactionId { get; set; } // TransactionId (length: 100)

    public Amazon_VcsUploadDataQueue()
    {
        // Sets UserId to 0 explicitly; an int already defaults to 0, so this only makes the
        // starting value visible.
        UserId = 0;
    }
}

}
