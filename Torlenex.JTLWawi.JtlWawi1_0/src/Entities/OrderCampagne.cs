/*
 * Plain entity implementing IOrderCampagne that holds campaign and client details for one order,
 * with no logic of its own.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.OrderManagement;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Campaign and device data for one order, keyed by BestellungId.
    /// </summary>
    public class OrderCampagne : EfBaseEntity, IOrderCampagne
    {
        /// <summary>
        /// As a plain int, this stays 0 until set, so assign it before saving.
        /// </summary>
        public int BestellungId { get; set; }
        public string Kampagne { get; set; }
        /// <summary>
        /// Kampagne and KampagneWert are separate strings, and nothing here requires one when the
        /// other is set.
        /// </summary>
        public string KampagneWert { get; set; }
        public string UserAgent { get; set; }
        /// <summary>
        /// Geraet is not derived from UserAgent, so update both together.
        /// </summary>
        public string Geraet { get; set; }
        /// <summary>
        /// Concurrency row version.
        /// </summary>
        public byte[] Rowversion { get; set; }
    }
}
