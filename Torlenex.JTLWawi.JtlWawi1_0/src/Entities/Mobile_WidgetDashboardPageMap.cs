/*
 * Each row places one widget on one dashboard page at a grid row and column. It ties widgets to
 * Mobile_DashboardPage through DashboardPageId.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Mobile_WidgetDashboardPageMap
 /// <summary>
 /// WidgetDashboardPageMap
 /// </summary>
    public class Mobile_WidgetDashboardPageMap : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// primary key
        /// </summary>
        public int WidgetDashboardPageMapId { get; set; }

        public int DashboardPageId { get; set; }

        public int WidgetId { get; set; }

        public int GridRow { get; set; }

        public int GridColumn { get; set; }
    }
}
#pragma warning restore 1591
