/*
 * Links one phone call record to one attached file. TelefonatId points to the parent
 * Ticketsystem_Telefonat and AnhangId to a File, so a call gathers many attachments through rows
 * of this type.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Data.Entity;

    public class Ticketsystem_TelefonatAnhang : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TelefonatAnhangId { get; set; } // TelefonatAnhang.ID (Primary key)
        public int TelefonatId { get; set; } // TelefonatId
        public int AnhangId { get; set; } // AnhangId
        /// <summary>
        /// Row version kept by the database, which changes on every update of this row.
        /// </summary>
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)

        // Foreign keys

        /// <summary>
        /// Parent File pointed by [TelefonatAnhang].([AnhangId]) (FK_Worker_TelefonatAnhang_File)
        /// </summary>
        public virtual File File { get; set; } // FK_Worker_TelefonatAnhang_File

        /// <summary>
        /// Parent Ticketsystem_Telefonat pointed by [TelefonatAnhang].([TelefonatId]) (FK_Ticketsystem_TelefonatAnhang_Telefonat)
        /// </summary>
        public virtual Ticketsystem_Telefonat Ticketsystem_Telefonat { get; set; } // FK_Ticketsystem_TelefonatAnhang_Telefonat
    }
}
