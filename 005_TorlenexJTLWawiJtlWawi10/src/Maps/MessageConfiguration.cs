/*
 * Maps the Message entity onto the tMessages table, giving each property its column name, SQL
 * type, nullability and length; the default constructor uses the dbo schema.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// This class defines the database mapping for the Message entity.
    /// </summary>
    public class MessageConfiguration : EntityTypeConfiguration<Message>
	{
		public MessageConfiguration()
			: this("dbo") {}
		
		public MessageConfiguration(string schema)
		{
			ToTable(schema + ".tMessages");
			HasKey(x => x.MessagesId);
			
			// With no database generation, callers must assign kMessages themselves before
			// inserting.
			Property(x => x.MessagesId).HasColumnName("kMessages").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
			Property(x => x.LieferantId).HasColumnName("kLieferant").IsOptional().HasColumnType("int");
			// IsUnicode(false) makes Entity Framework send these values as varchar rather than
			// nvarchar; sBereff allows up to 511 characters.
			Property(x => x.Bereff).HasColumnName("sBereff").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(511);
			// sText has no length limit in the mapping, unlike most other string columns here.
			Property(x => x.Text).HasColumnName("sText").IsOptional().IsUnicode(false).HasColumnType("varchar");
			// Send dates are kept as strings of at most 20 characters rather than as datetime, so
			// any parsing or formatting happens outside this mapping.
			Property(x => x.SentMailDate).HasColumnName("sSentMailDate").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
			Property(x => x.SentFaxDate).HasColumnName("sSentFaxDate").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
			Property(x => x.Type).HasColumnName("nType").IsOptional().HasColumnType("tinyint");
			Property(x => x.HtmlText).HasColumnName("sHTMLText").IsOptional().IsUnicode(false).HasColumnType("varchar");
			Property(x => x.Attachment).HasColumnName("sAttachment").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(8000);
			Property(x => x.FirmaId).HasColumnName("kFirma").IsOptional().HasColumnType("int");
			Property(x => x.AnsprechpartnerId).HasColumnName("kAnsprechpartner").IsOptional().HasColumnType("int");
			// As a row version, bRowversion is filled by the server and included in update and
			// delete conditions; a changed value makes SaveChanges fail with a concurrency
			// exception.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}
