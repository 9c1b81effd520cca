/*
 * Places one page inside a dashboard. DashboardId names the owning dashboard and Sort orders its
 * pages, while widgets attach through the widget map's DashboardPageId.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Mobile_DashboardPage
 /// <summary>
 /// DashboardPage
 /// </summary>
    public class Mobile_DashboardPage : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// primary key
        /// </summary>
        public int DashboardPageId { get; set; }

        public int DashboardId { get; set; }

        public int Sort { get; set; }
    }
}
#pragma warning restore 1591
