/*
 * Row shape for TYPE_spBestellungReservieren_BestellungZuReservieren in schema dbo: a kBestellung
 * key plus two tinyint columns, all non-nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spBestellungReservieren_BestellungZuReservieren", Schema = "dbo")]
    public class TypeSpBestellungReservierenBestellungZuReservieren
    {
        [Required]
        [Column("kBestellung", TypeName = "int")]
        public int BestellungId { get; set; }

        /// <summary>
        /// Held as byte, so values from 0 to 255 fit; an unset field is 0, as is Vorkommissionieren
        /// below.
        /// </summary>
        [Required]
        [Column("nTeillieferungErlaubt", TypeName = "tinyint")]
        public byte TeillieferungErlaubt { get; set; }

        [Required]
        [Column("nVorkommissionieren", TypeName = "tinyint")]
        public byte Vorkommissionieren { get; set; }
    }
}
