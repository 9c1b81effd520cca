/*
 * Flat invoice record keyed by RechnungId. It refers to order, user and customer only through
 * nullable ints, with no navigation properties.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DEPRECATED_RechnungView : EfBaseEntity
    {
        public int? BestellungKBestellung { get; set; }
        public int RechnungId { get; set; }
        public int? BenutzerKBenutzer { get; set; }
        public int? KundeKKunde { get; set; }
        public string RechnungsNr { get; set; }
        public string Bezahlt { get; set; }
        /// <summary>
        /// Non-nullable, so an instance that was never filled reads DateTime.MinValue, while
        /// Emailversandt and Druckdatum below are null when unset.
        /// </summary>
        public DateTime Erstellt { get; set; }
        public int? Zahlungsziel { get; set; }
        public string Status { get; set; }
        public string Erloeskonto { get; set; }
        public int FirmaId { get; set; }
        public int InkassoStatus { get; set; }
        public DateTime? Emailversandt { get; set; }
        public DateTime? Druckdatum { get; set; }
        /// <summary>
        /// A bool here, whereas DEPRECATED_KundeView holds Mahnstopp as a byte.
        /// </summary>
        public bool Mahnstop { get; set; }
    }
}
