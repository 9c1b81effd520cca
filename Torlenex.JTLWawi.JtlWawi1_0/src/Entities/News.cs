/*
 * Holds one news item as plain properties: a subject, text, a picture and an Inet value. The
 * creation stamp is kept as a string rather than a DateTime.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
 /// <summary>
 /// Neuigkeiten
 /// </summary>
    public class News : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int? NewsId { get; set; }

        public string Erstellt { get; set; }

        public string Betreff { get; set; }

        public string Text { get; set; }

        public string Picture { get; set; }

        public string Inet { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
#pragma warning restore 1591
