/*
 * Maps Mobile_DashboardPage to tDashboardPage in the "Mobile" schema by default, with an identity
 * key, the id of the owning dashboard and a sort value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public
	class Mobile_DashboardPageConfiguration : EntityTypeConfiguration<Mobile_DashboardPage>
	{
		public Mobile_DashboardPageConfiguration() : this(schema: "Mobile")
		{
		}
		
		public Mobile_DashboardPageConfiguration(string schema)
		{
			ToTable($"{schema}.tDashboardPage");
			HasKey(x => x.DashboardPageId);
			Property(x => x.DashboardPageId).HasColumnName(@"kDashboardPage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// kDashboard is a required int only, and this class sets up no navigation to
			// Mobile_Dashboard.
			Property(x => x.DashboardId).HasColumnName(@"kDashboard").IsRequired().HasColumnType("int");
			Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
		}
	}
}
