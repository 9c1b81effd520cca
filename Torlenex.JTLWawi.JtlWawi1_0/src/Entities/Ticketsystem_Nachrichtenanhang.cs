using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_Nachrichtenanhang
    /// </summary>
    public class Ticketsystem_Nachrichtenanhang : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int NachrichtenanhangId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int NachrichtId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int AnhangId { get; set; }
        
        /// <summary>
        /// db type: Timestamp(8), Nullable: YES
        /// </summary>
        public byte[] Rowversion { get; set; }
        
        /// <summary>
        /// db type: TinyInt, Nullable: NO
        /// </summary>
        public byte FreigabeStatus { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: YES
        /// </summary>
        public int? BenutzerFreigabeStatusId { get; set; }
        
        /// <summary>
        /// db type: TinyInt, Nullable: NO
        /// </summary>
        public byte Typ { get; set; }
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: File.
        /// </summary>
        public virtual File File { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Nachricht.
        /// </summary>
        public virtual Ticketsystem_Nachricht Ticketsystem_Nachricht { get; set; }
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Typ is the only column this constructor presets. FreigabeStatus also starts at 0 and
        /// BenutzerFreigabeStatusId at null, but only because those are the C# defaults. Rowversion
        /// is a nullable Timestamp column and stays null on a new instance until a row is read
        /// back.
        /// </summary>
        public Ticketsystem_Nachrichtenanhang()
        {
            // Setting Typ to 0 here matches the C# default for byte, so a new attachment is saved
            // with Typ 0 unless the caller assigns another value.
            Typ = (byte) 0;
        }
            
        #endregion
    }
}
