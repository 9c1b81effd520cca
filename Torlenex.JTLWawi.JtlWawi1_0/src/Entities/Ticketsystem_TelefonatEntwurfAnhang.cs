/*
 * Links one draft phone call (Ticketsystem_TelefonatEntwurf) to one attached File.
 * TelefonatEntwurfId selects the draft and AnhangId the file. It matches the attachment rows of
 * finished calls, except that it has no row version column.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Data.Entity;

    public class Ticketsystem_TelefonatEntwurfAnhang : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int TelefonatEntwurfAnhangId { get; set; } // TelefonatEntwurfAnhang.ID (Primary key)
        public int TelefonatEntwurfId { get; set; } // TelefonatEntwurfId
        /// <summary>
        /// Foreign key behind the File navigation below. Several attachment rows may reference the
        /// same draft, each with its own file.
        /// </summary>
        public int AnhangId { get; set; } // AnhangId

        // Foreign keys

        /// <summary>
        /// Parent File pointed by [TelefonatEntwurfAnhang].([AnhangId]) (FK_Ticketsystem_TelefonatEntwurfAnhang_File)
        /// </summary>
        public virtual File File { get; set; } // FK_Ticketsystem_TelefonatEntwurfAnhang_File

        /// <summary>
        /// Parent Ticketsystem_TelefonatEntwurf pointed by [TelefonatEntwurfAnhang].([TelefonatEntwurfId]) (FK_Ticketsystem_TelefonatEntwurfAnhang_TelefonatEntwurf)
        /// </summary>
        public virtual Ticketsystem_TelefonatEntwurf Ticketsystem_TelefonatEntwurf { get; set; } // FK_Ticketsystem_TelefonatEntwurfAnhang_TelefonatEntwurf
    }
}
