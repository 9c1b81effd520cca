/*
 * Describes one row of the FulfillmentNetwork schema's TYPE_spFulfillmentLogSchreiben. The row is
 * a log record: user, timestamp, session and request ids, byte-sized level and source codes,
 * several optional-looking entity ids, and message text. The entity ids are plain ints, so an
 * entry that concerns no supplier, order or article still sends 0 in those columns rather than
 * null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spFulfillmentLogSchreiben", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpFulfillmentLogSchreiben
    {
        [Column("kBenutzer", TypeName = "int")]
        [Required]
        public int BenutzerId { get; set; }

        /// <summary>
        /// Timestamp must be set explicitly; its default, DateTime.MinValue, lies outside SQL
        /// Server's datetime range.
        /// </summary>
        [Column("dTimestamp", TypeName = "datetime")]
        [Required]
        public System.DateTime Timestamp { get; set; }

        [Column("cSessionId", TypeName = "varchar")]
        [Required]
        public string SessionId { get; set; }

        /// <summary>
        /// LogLevel and MessageSource are tinyint columns read as byte, limiting each code to 0 to
        /// 255.
        /// </summary>
        [Column("nLogLevel", TypeName = "tinyint")]
        [Required]
        public byte LogLevel { get; set; }

        [Column("nMessageSource", TypeName = "tinyint")]
        [Required]
        public byte MessageSource { get; set; }

        [Column("kLieferant", TypeName = "int")]
        [Required]
        public int LieferantId { get; set; }

        [Column("kLieferschein", TypeName = "int")]
        [Required]
        public int LieferscheinId { get; set; }

        [Column("kArtikelHistory", TypeName = "int")]
        [Required]
        public int ArtikelHistoryId { get; set; }

        [Column("kWarenlager", TypeName = "int")]
        [Required]
        public int WarenlagerId { get; set; }

        [Column("kBestellung", TypeName = "int")]
        [Required]
        public int BestellungId { get; set; }

        [Column("kLieferantenBestellung", TypeName = "int")]
        [Required]
        public int LieferantenBestellungId { get; set; }

        [Column("kFulfillmentAuftrag", TypeName = "int")]
        [Required]
        public int FulfillmentAuftragId { get; set; }

        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }

        /// <summary>
        /// Message and MessageDetails are varchar, so text outside the database code page may be
        /// altered on the way in.
        /// </summary>
        [Column("cMessage", TypeName = "varchar")]
        [Required]
        public string Message { get; set; }

        [Column("cRequestId", TypeName = "varchar")]
        [Required]
        public string RequestId { get; set; }

        [Column("kKunde", TypeName = "int")]
        [Required]
        public int KundeId { get; set; }

        [Column("cMessageDetails", TypeName = "varchar")]
        [Required]
        public string MessageDetails { get; set; }
    }
}
