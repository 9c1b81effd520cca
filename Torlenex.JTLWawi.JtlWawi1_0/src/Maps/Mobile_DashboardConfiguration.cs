/*
 * Maps Mobile_Dashboard to tDashboard, with the "Mobile" schema as default rather than "dbo". It
 * has an identity key and required name, sort and user columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public
	class Mobile_DashboardConfiguration : EntityTypeConfiguration<Mobile_Dashboard>
	{
		public Mobile_DashboardConfiguration() : this(schema: "Mobile")
		{
		}
		
		public Mobile_DashboardConfiguration(string schema)
		{
			ToTable($"{schema}.tDashboard");
			HasKey(x => x.DashboardId);
			// With Identity, the database assigns DashboardId on insert and EF6 reads the value
			// back during SaveChanges.
			Property(x => x.DashboardId).HasColumnName(@"kDashboard").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.Description).HasColumnName(@"cDescription").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
			Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
			// kBenutzer is only a required int, and this class configures no relationship to a
			// user entity.
			Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
		}
	}
}
