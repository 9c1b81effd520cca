using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Gibt an, auf welchen Plattformen Überverkäufe des jeweiligen Artikel erlaubt sind.
    /// </summary>
    public class PlattformUeberverkaeufeMoeglich : EfBaseEntity {
        /// <summary>
        /// Eindeutiger Primärschlüssel der Zuordnung
        /// </summary>
        public int PlattformUeberverkaeufeMoeglichId { get; set; }
        /// <summary>
        /// Artikel, auf den sich die Zuordnung bezieht
        /// </summary>
        public int ArtikelId { get; set; }
        /// <summary>
        /// Plattform, auf der der verlinkte Artikel überverkauft werden kann
        /// </summary>
        public int Plattform { get; set; }
        /// <summary>
        /// Navigation Property: <see cref="EfPlatform"/>
        /// </summary>
        public virtual EfPlatform EfPlatform { get; set; }
        /// <summary>
        /// Navigation Property: <see cref="Entities.Product"/>
        /// </summary>
        public virtual Product Product { get; set; }
    }
}
