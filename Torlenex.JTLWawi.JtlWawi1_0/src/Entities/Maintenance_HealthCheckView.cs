/*
 * Maps one row of a health check view: severity, code, message, objects, actual and expected
 * detail, repair text, link and creation time.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Maintenance_HealthCheckView : EfBaseEntity 
    {
        public int HcId { get; set; }
        /// <summary>
        /// This view carries HerkunftText where the table entity carries Herkunft, and it has no
        /// CheckId.
        /// </summary>
        public string HerkunftText { get; set; }
        public string Schweregrad { get; set; }
        public string Fehlercode { get; set; }
        public string Meldung { get; set; }
        public string Objekt { get; set; }
        public string BezugsObjekt { get; set; }
        public string ObjektTyp { get; set; }
        public string ObjektDetailIst { get; set; }
        public string ObjektDetailSoll { get; set; }
        public string ObjektReparatur { get; set; }
        public string Link { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ErstelltUtc { get; set; }

        public Maintenance_HealthCheckView()
        {
        }
    }
}
