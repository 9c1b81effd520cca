/*
 * Detail row linking a billing id and one of its position ids to an object, identified by an
 * Objekt kind and ObjektPkId. It also has an optional quantity, a creation time and a note.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;

    public class FulfillmentNetwork_AbrechnungEinzelnachwei : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AbrechnungEinzelnachweisId { get; set; }
        public int AbrechnungId { get; set; }
        public int AbrechnungPosId { get; set; }
        public decimal? Anzahl { get; set; }
        public int Objekt { get; set; }
        public int ObjektPkId { get; set; }
        public DateTime Erstellt { get; set; }
        public string Hinweis { get; set; }
    }
}
