/*
 * Maps Mobile_WidgetDashboardPageMap to tWidgetDashboardPageMap in the "Mobile" schema by default.
 * Each row places one widget on one dashboard page at a grid row and column, under its own
 * identity key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public
	class Mobile_WidgetDashboardPageMapConfiguration : EntityTypeConfiguration<Mobile_WidgetDashboardPageMap>
	{
		public Mobile_WidgetDashboardPageMapConfiguration() : this(schema: "Mobile")
		{
		}
		
		public Mobile_WidgetDashboardPageMapConfiguration(string schema)
		{
			ToTable($"{schema}.tWidgetDashboardPageMap");
			// The key is a separate identity column rather than the page and widget ids, so this
			// mapping by itself does not make the page and widget pair unique.
			HasKey(x => x.WidgetDashboardPageMapId);
			Property(x => x.WidgetDashboardPageMapId).HasColumnName(@"kWidgetDashboardPageMap").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.DashboardPageId).HasColumnName(@"kDashboardPage").IsRequired().HasColumnType("int");
			Property(x => x.WidgetId).HasColumnName(@"kWidget").IsRequired().HasColumnType("int");
			Property(x => x.GridRow).HasColumnName(@"nGridRow").IsRequired().HasColumnType("int");
			Property(x => x.GridColumn).HasColumnName(@"nGridColumn").IsRequired().HasColumnType("int");
		}
	}
}
