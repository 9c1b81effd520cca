/*
 * Describes one row of the FulfillmentNetwork schema's TYPE_spStockUpdate. The row is a goods
 * booking: article, user, booking type, storage bin and order line ids, a decimal quantity,
 * delivery-note number, best-before date, batch, comment and goods-receipt id. Each property names
 * its column and SQL type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spStockUpdate", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpStockUpdate
    {
        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }

        [Column("kBenutzer", TypeName = "int")]
        [Required]
        public int BenutzerId { get; set; }

        [Column("kBuchungsart", TypeName = "int")]
        [Required]
        public int BuchungsartId { get; set; }

        [Column("kWarenLagerPlatz", TypeName = "int")]
        [Required]
        public int WarenLagerPlatzId { get; set; }

        [Column("kLieferantenBestellungPos", TypeName = "int")]
        [Required]
        public int LieferantenBestellungPosId { get; set; }

        [Column("fAnzahl", TypeName = "decimal")]
        [Required]
        public decimal Anzahl { get; set; }

        [Column("cLieferscheinNr", TypeName = "varchar")]
        [Required]
        public string LieferscheinNr { get; set; }

        /// <summary>
        /// Mhd defaults to DateTime.MinValue when unset, which SQL Server's datetime type can't
        /// hold.
        /// </summary>
        [Column("dMHD", TypeName = "datetime")]
        [Required]
        public System.DateTime Mhd { get; set; }

        /// <summary>
        /// Here cCharge is a varchar batch text, whereas TYPE_spBestandsUpdate has an int nCharge
        /// next to a separate cChargenNr.
        /// </summary>
        [Column("cCharge", TypeName = "varchar")]
        [Required]
        public string Charge { get; set; }

        [Column("cKommentar", TypeName = "varchar")]
        [Required]
        public string Kommentar { get; set; }

        [Column("kWarenLagerEingang", TypeName = "int")]
        [Required]
        public int WarenLagerEingangId { get; set; }

        /// <summary>
        /// SessionId is an int here (kSessionId), while TYPE_spFulfillmentLogSchreiben carries its
        /// session id as varchar text.
        /// </summary>
        [Column("kSessionId", TypeName = "int")]
        [Required]
        public int SessionId { get; set; }
    }
}
