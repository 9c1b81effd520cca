/*
 * Describes one row of the FulfillmentNetwork schema's TYPE_spBestandsUpdate. The row is a wide
 * stock-booking record: article and warehouse ids, a decimal quantity and purchase price, batch,
 * best-before date, serial-number and delivery-note text, and fulfillment references. Every
 * property has the column name and SQL type it maps to. Non-nullable ints and DateTimes always
 * carry a value, so fields the caller leaves unset go out as 0 or DateTime.MinValue.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spBestandsUpdate", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpBestandsUpdate
    {
        /// <summary>
        /// [Required] only rejects null, so on the int properties in this class it always passes;
        /// it does take effect on the string properties.
        /// </summary>
        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }

        /// <summary>
        /// varchar columns are non-Unicode, so characters outside the database code page may not
        /// survive in ArtNr and in the other varchar strings.
        /// </summary>
        [Column("cArtNr", TypeName = "varchar")]
        [Required]
        public string ArtNr { get; set; }

        [Column("nSeriennummern", TypeName = "int")]
        [Required]
        public int Seriennummern { get; set; }

        [Column("nCharge", TypeName = "int")]
        [Required]
        public int Charge { get; set; }

        /// <summary>
        /// Mhd1 maps the int column nMHD and sits beside Mhd, which maps the datetime column dMHD;
        /// the two are separate columns.
        /// </summary>
        [Column("nMHD", TypeName = "int")]
        [Required]
        public int Mhd1 { get; set; }

        /// <summary>
        /// The decimal TypeName gives no precision or scale, so those come from the mapping's
        /// defaults unless set elsewhere.
        /// </summary>
        [Column("fEKNetto", TypeName = "decimal")]
        [Required]
        public decimal EkNetto { get; set; }

        [Column("kBuchungsart", TypeName = "int")]
        [Required]
        public int BuchungsartId { get; set; }

        [Column("fAnzahl", TypeName = "decimal")]
        [Required]
        public decimal Anzahl { get; set; }

        [Column("cChargenNr", TypeName = "varchar")]
        [Required]
        public string ChargenNr { get; set; }

        /// <summary>
        /// Mhd can't be null, so a row with no best-before date still sends a date; the default
        /// DateTime.MinValue is below the range of SQL Server's datetime type.
        /// </summary>
        [Column("dMHD", TypeName = "datetime")]
        [Required]
        public System.DateTime Mhd { get; set; }

        [Column("cKommentar", TypeName = "varchar")]
        [Required]
        public string Kommentar { get; set; }

        [Column("cLieferscheinNr", TypeName = "varchar")]
        [Required]
        public string LieferscheinNr { get; set; }

        [Column("dGebucht", TypeName = "datetime")]
        [Required]
        public System.DateTime Gebucht { get; set; }

        [Column("cSeriennummer", TypeName = "varchar")]
        [Required]
        public string Seriennummer { get; set; }

        [Column("kWarenlager", TypeName = "int")]
        [Required]
        public int WarenlagerId { get; set; }

        [Column("kWarenlagerPlatz", TypeName = "int")]
        [Required]
        public int WarenlagerPlatzId { get; set; }

        [Column("kUmlagerung", TypeName = "int")]
        [Required]
        public int UmlagerungId { get; set; }

        [Column("kStreckenlagerPlatz", TypeName = "int")]
        [Required]
        public int StreckenlagerPlatzId { get; set; }

        [Column("kBestellPosUmlagerung", TypeName = "int")]
        [Required]
        public int BestellPosUmlagerungId { get; set; }

        [Column("kLieferantenBestellung", TypeName = "int")]
        [Required]
        public int LieferantenBestellungId { get; set; }

        [Column("cJfsku", TypeName = "varchar")]
        [Required]
        public string Jfsku { get; set; }

        [Column("nStockVersion", TypeName = "int")]
        [Required]
        public int StockVersion { get; set; }

        /// <summary>
        /// This column is typed int, not bit, so it carries a number rather than a bool even though
        /// it reads as a switch.
        /// </summary>
        [Column("nSpWarenlagerEingangHistorieNichtSchreiben", TypeName = "int")]
        [Required]
        public int SpWarenlagerEingangHistorieNichtSchreiben { get; set; }

        [Column("cOutboundItemId", TypeName = "varchar")]
        [Required]
        public string OutboundItemId { get; set; }

        [Column("kMerchantStockChange", TypeName = "int")]
        [Required]
        public int MerchantStockChangeId { get; set; }
    }
}
