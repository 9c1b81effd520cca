/*
 * Carries one shipping package of a delivery note: carrier name and URL, identification code, an
 * optional creation time and a note.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_LieferscheinPaketView : EfBaseEntity
    {
        public int LieferscheinId { get; set; }

        public int VersandId { get; set; }

        public string Logistiker { get; set; }

        public string LogistikUrl { get; set; }

        public string IdentCode { get; set; }

        public DateTime? Erstellt { get; set; }

        public string Hinweis { get; set; }
    }
}
