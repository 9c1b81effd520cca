/*
 * Holds one virtual stock row that ties an article id and a module Guid to two decimal amounts,
 * Bestand and Zulauf, along with a nullable change timestamp and a row version byte array.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LagerbestandVirtuell : EfBaseEntity
    {
        public int LagerbestandVirtuellId { get; set; }
        public int ArtikelId { get; set; }
        public Guid ModuleId { get; set; }
        public decimal Bestand { get; set; }
        public bool LagerBeachten { get; set; }
        public DateTime? Geandert { get; set; }
        public byte[] Rowversion { get; set; }
        public decimal Zulauf { get; set; }

        public LagerbestandVirtuell()
        {
            // A new instance starts with LagerBeachten off until code or loaded data sets it.
            LagerBeachten = false;
        }
    }
}
