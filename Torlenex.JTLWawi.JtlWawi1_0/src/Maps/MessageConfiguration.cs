/*
 * Maps the Message entity to tMessages in the given schema, which is "dbo" by default. The mapping
 * has a key assigned by the caller, mostly nullable columns, and a row-version column that EF6
 * checks for optimistic concurrency on updates and deletes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public
	class MessageConfiguration : EntityTypeConfiguration<Message>
	{
		public MessageConfiguration() : this(schema: "dbo")
		{
		}
		
		public MessageConfiguration(string schema)
		{
			ToTable($"{schema}.tMessages");
			HasKey(x => x.MessagesId);
			// With DatabaseGeneratedOption.None the database does not generate the key, so the
			// code that saves a Message must set MessagesId itself.
			Property(x => x.MessagesId).HasColumnName(@"kMessages").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			// The Kunde, Lieferant, Firma and Ansprechpartner ids are plain nullable int columns,
			// and this class configures no relationship for them.
			Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
			Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsOptional().HasColumnType("int");
			Property(x => x.Bereff).HasColumnName(@"sBereff").IsOptional().HasColumnType("nvarchar").HasMaxLength(511);
			// sText, sHTMLText and sAttachment get a type but no HasMaxLength, so this mapping
			// sets no length limit for them.
			Property(x => x.Text).HasColumnName(@"sText").IsOptional().HasColumnType("nvarchar");
			// The sent dates are stored as text of at most 20 characters rather than as datetime
			// columns.
			Property(x => x.SentMailDate).HasColumnName(@"sSentMailDate").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.SentFaxDate).HasColumnName(@"sSentFaxDate").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.Type).HasColumnName(@"nType").IsOptional().HasColumnType("tinyint");
			Property(x => x.HtmlText).HasColumnName(@"sHTMLText").IsOptional().HasColumnType("nvarchar");
			Property(x => x.Attachment).HasColumnName(@"sAttachment").IsOptional().HasColumnType("nvarchar");
			Property(x => x.FirmaId).HasColumnName(@"kFirma").IsOptional().HasColumnType("int");
			Property(x => x.AnsprechpartnerId).HasColumnName(@"kAnsprechpartner").IsOptional().HasColumnType("int");
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).HasMaxLength(8);
		}
	}
}
