/*
 * Describes one dashboard owned by a user, with a name, a description and a sort position.
 * Mobile_DashboardPage rows refer to it through their DashboardId.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Mobile_Dashboard
 /// <summary>
 /// Dashboard
 /// </summary>
    public class Mobile_Dashboard : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// primary key
        /// </summary>
        public int DashboardId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int Sort { get; set; }

        public int BenutzerId { get; set; }
    }
}
#pragma warning restore 1591
