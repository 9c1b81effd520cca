/*
 * Log row for position Eigenschaft entries: BenutzerLogId, Log and ActionLog, followed by the same
 * scalar fields as Verkauf_AuftragPositionEigenschaft. The reference to the position is not
 * included.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionEigenschaftLog : EfBaseEntity
    {
        /// <summary>
        /// A separate log id lets several log rows point to the same AuftragPositionEigenschaftId.
        /// </summary>
        public int AuftragPositionEigenschaftLogId { get; set; }
        public int? BenutzerLogId { get; set; }
        public DateTime Log { get; set; }
        public int ActionLog { get; set; }
        public int AuftragPositionEigenschaftId { get; set; }
        public int? EigenschaftWertId { get; set; }
        public int AuftragPositionId { get; set; }
        public int? EigenschaftId { get; set; }
        public decimal AufpreisNetto { get; set; }
        public decimal Zusatzgewicht { get; set; }
        public string Wert { get; set; }
        public string Name { get; set; }
        public byte[] Rowversion { get; set; }

        public Verkauf_AuftragPositionEigenschaftLog()
        {
        }
    }
}
