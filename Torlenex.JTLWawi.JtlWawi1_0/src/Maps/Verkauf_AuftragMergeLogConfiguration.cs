/*
 * Maps the Verkauf_AuftragMergeLog entity onto the tAuftragMerge_Log table, using the "Verkauf"
 * schema unless another one is passed. Each row is identified by the pair of kAuftrag and
 * kAuftragAlt.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// Verkauf.tAuftragMerge_Log
	public class Verkauf_AuftragMergeLogConfiguration : EntityTypeConfiguration<Verkauf_AuftragMergeLog>
	{
		public Verkauf_AuftragMergeLogConfiguration()
			: this("Verkauf")
		{
		}

		public Verkauf_AuftragMergeLogConfiguration(string schema)
		{
			ToTable(schema + ".tAuftragMerge_Log");
			// A composite key: a given pair of order and previous order can appear only once,
			// while one order may appear with several previous orders.
			HasKey(x => new { x.AuftragId, x.AuftragAltId });

			// With DatabaseGeneratedOption.None, the caller must set both key values, and Entity
			// Framework inserts them as given.
			Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
Property(x => x.AuftragAltId).HasColumnName("kAuftragAlt").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.Merge).HasColumnName("dMerge").IsRequired().HasColumnType("datetime");
Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
		}
	}
}
