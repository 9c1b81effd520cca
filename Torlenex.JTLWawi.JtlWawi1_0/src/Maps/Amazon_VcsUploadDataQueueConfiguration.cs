/*
 * Maps the Amazon_VcsUploadDataQueue entity onto the tVcsUploadDataQueue table for Entity
 * Framework 6, with a database-generated identity key and scalar columns only.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {

	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	
	public class Amazon_VcsUploadDataQueueConfiguration : EntityTypeConfiguration<Amazon_VcsUploadDataQueue> {
		/// <summary>
		/// With no schema given, "Amazon" is used, which gives Amazon.tVcsUploadDataQueue.
		/// </summary>
		public Amazon_VcsUploadDataQueueConfiguration() : this("Amazon") {
		}
		
		public Amazon_VcsUploadDataQueueConfiguration(string schema) {
			ToTable(schema + ".tVcsUploadDataQueue");
			HasKey(x => x.VcsUploadDataQueueId); 
			Property(x => x.VcsUploadDataQueueId).HasColumnName(@"kVcsUploadDataQueue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.RechnungId).HasColumnName(@"kRechnung").IsOptional().HasColumnType("int");
			Property(x => x.GutschriftId).HasColumnName(@"kGutschrift").IsOptional().HasColumnType("int");
			Property(x => x.ShippingId).HasColumnName(@"cShippingID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			// Because this column is optional, a null count and a count of zero are separate
			// values.
			Property(x => x.Versuche).HasColumnName(@"nVersuche").IsOptional().HasColumnType("int");
			Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("tinyint");
			Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
			// Like cShippingID, this column is nvarchar limited to 50 characters.
			Property(x => x.TransactionId).HasColumnName(@"cTransactionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
		}
	}

}
