/*
 * Log row with Name, Prozess, Quelle, Typ and Level, a required TimeStamp, an optional BenutzerId
 * and ArbeitsPlatz, three text payloads and two nullable key ids.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_WmsErrorLog : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public string Name { get; set; }
        public int Prozess { get; set; }
        public string Quelle { get; set; }
        public int Typ { get; set; }
        public int Level { get; set; }
        public DateTime TimeStamp { get; set; }
        public int? BenutzerId { get; set; }
        public string ArbeitsPlatz { get; set; }
        /// <summary>
        /// Value, ValueBig and ValueXml are separate strings, and nothing here checks that ValueXml
        /// holds XML.
        /// </summary>
        public string Value { get; set; }
        public string ValueBig { get; set; }
        public string ValueXml { get; set; }
        public int? Key1Id { get; set; }
        public int? Key2Id { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
