/*
 * Describes a configuration item: its links to a group and an article, several settings stored as
 * nullable bytes, and decimal Min, Max, Initial and Standardpreis values.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KonfigItemView : EfBaseEntity
    {
        public int KonfigitemId { get; set; }

        public int? KonfiggruppeId { get; set; }

        public int? ArtikelId { get; set; }

        public int? PosTyp { get; set; }

        public byte? Selektiert { get; set; }

        public byte? Empfohlen { get; set; }

        /// <summary>
        /// Name is a nullable byte, not text, so it holds either a small number or nothing.
        /// </summary>
        public byte? Name { get; set; }

        public byte? Preis { get; set; }

        public int? Sort { get; set; }

        public byte? Rabatt { get; set; }

        public byte? Zuschlag { get; set; }

        public decimal Min { get; set; }

        public decimal Max { get; set; }

        public decimal Initial { get; set; }

        public decimal Standardpreis { get; set; }

        public byte IgnoreMultiplier { get; set; }
    }
}
