/*
 * Tells Entity Framework 6 how the Amazon_VcsSelfInvoiceLogeintrag entity maps onto the
 * tVCSSelfInvoiceLogeintrag table. This includes its key, its concurrency token and its required
 * link to an Amazon_AmazonabgleichLogsitzung. All mapping is done in the constructor while the
 * model is built.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {

	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	
	public class Amazon_VcsSelfInvoiceLogeintragConfiguration : EntityTypeConfiguration<Amazon_VcsSelfInvoiceLogeintrag> {
		/// <summary>
		/// With no schema given, "Amazon" is used, so the table resolves to
		/// Amazon.tVCSSelfInvoiceLogeintrag.
		/// </summary>
		public Amazon_VcsSelfInvoiceLogeintragConfiguration() : this("Amazon") {
		}
		
		public Amazon_VcsSelfInvoiceLogeintragConfiguration(string schema) {
			ToTable(schema + ".tVCSSelfInvoiceLogeintrag");
			HasKey(x => x.VcsSelfInvoiceLogeintragId); 
			Property(x => x.VcsSelfInvoiceLogeintragId).HasColumnName(@"kVCSSelfInvoiceLogeintrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.AmazonabgleichLogsitzungId).HasColumnName(@"kAmazonabgleichLogsitzung").IsRequired().HasColumnType("int");
			Property(x => x.Zeitpunkt).HasColumnName(@"dZeitpunkt").IsRequired().HasColumnType("datetime");
			Property(x => x.Schweregrad).HasColumnName(@"nSchweregrad").IsRequired().HasColumnType("tinyint");
			Property(x => x.Meldung).HasColumnName(@"cMeldung").IsRequired().HasColumnType("nvarchar").HasMaxLength(2048);
			Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
			Property(x => x.Vorgang).HasColumnName(@"nVorgang").IsRequired().HasColumnType("tinyint");
			// Because this is a row version, EF puts the loaded value in the WHERE clause of
			// updates and deletes. If the row changed in the meantime, no row matches and
			// SaveChanges throws a concurrency exception.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			// Each entry must reference an existing session through kAmazonabgleichLogsitzung, and
			// the session's Amazon_VcsSelfInvoiceLogeintrags collection is the other side of this
			// link.
			HasRequired(a => a.Amazon_AmazonabgleichLogsitzung).WithMany(b => b.Amazon_VcsSelfInvoiceLogeintrags).HasForeignKey(c => c.AmazonabgleichLogsitzungId);
		}
	}

}
