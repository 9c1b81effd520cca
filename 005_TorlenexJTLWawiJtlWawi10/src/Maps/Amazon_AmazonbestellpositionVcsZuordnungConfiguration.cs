/*
 * Maps the link between an order position, a message id and a type onto
 * tAmazonbestellpositionVCSZuordnung, in the "Amazon" schema unless another is passed. The table
 * has no id of its own: all three columns together form the key, and the application supplies
 * every value. Once the mappings are set, the constructor calls a partial hook.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public partial class Amazon_AmazonbestellpositionVcsZuordnungConfiguration : EntityTypeConfiguration<Amazon_AmazonbestellpositionVcsZuordnung>
	{
		public Amazon_AmazonbestellpositionVcsZuordnungConfiguration()
			: this("Amazon")
		{
		}

		public Amazon_AmazonbestellpositionVcsZuordnungConfiguration(string schema)
		{
			ToTable(schema + ".tAmazonbestellpositionVCSZuordnung");
			HasKey(x => new { x.MessageId, x.AmazonBestellungPosId, x.Typ });

			// None on each key column tells EF not to expect generated values, so all three must
			// be set before an insert.
			Property(x => x.MessageId).HasColumnName("kMessageId").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.AmazonBestellungPosId).HasColumnName("kAmazonBestellungPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			// Runs after every mapping so that an implementing partial declaration can add to or
			// override them; with no implementation the call does nothing.
			InitializePartial();
		}
		partial void InitializePartial();
	}
}
