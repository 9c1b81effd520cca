/*
 * Holds one health check finding: severity, error code, origin, the affected and related object, a
 * message, actual and expected detail, repair text, a link and the creation time.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Maintenance_HealthCheck : EfBaseEntity 
    {
        public int HcId { get; set; }
        public string Schweregrad { get; set; }
        public string Fehlercode { get; set; }
        public string Herkunft { get; set; }
        /// <summary>
        /// CheckId is the only nullable id.
        /// </summary>
        public int? CheckId { get; set; }
        public string Objekt { get; set; }
        public string ObjektTyp { get; set; }
        public string BezugsObjekt { get; set; }
        public string Meldung { get; set; }
        public string ObjektDetailIst { get; set; }
        public string ObjektDetailSoll { get; set; }
        public string ObjektReparatur { get; set; }
        public string Link { get; set; }
        /// <summary>
        /// ErstelltUtc is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null; this class does not set its Kind.
        /// </summary>
        public DateTime ErstelltUtc { get; set; }

        public Maintenance_HealthCheck()
        {
        }
    }
}
