/*
 * Maps the AttributWarengruppe entity onto the tAttributWarengruppe table for Entity Framework,
 * binding each property to its column and wiring required many-to-one links to Attribut and the
 * commodity group.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class AttributWarengruppeConfiguration : EntityTypeConfiguration<AttributWarengruppe>
	{
		/// <summary>
		/// Without an explicit schema the table resolves to dbo.tAttributWarengruppe.
		/// </summary>
		public AttributWarengruppeConfiguration() : this("dbo")
		{
		}

		public AttributWarengruppeConfiguration(string schema)
		{
			ToTable(schema + ".tAttributWarengruppe");
			HasKey(x => x.AttributWarengruppeId);

			// The database assigns this key on insert, so new rows need no id beforehand.
			Property(x => x.AttributWarengruppeId).HasColumnName("kAttributWarengruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.WarengruppeId).HasColumnName("kWarengruppe").IsRequired().HasColumnType("int");
			Property(x => x.AttributId).HasColumnName("kAttribut").IsRequired().HasColumnType("int");

			// Foreign keys
			HasRequired(a => a.Attribut).WithMany(b => b.AttributWarengruppes).HasForeignKey(c => c.AttributId);
			HasRequired(a => a.CommodityGroup).WithMany(b => b.AttributWarengruppes).HasForeignKey(c => c.WarengruppeId);
		}
	}
}
