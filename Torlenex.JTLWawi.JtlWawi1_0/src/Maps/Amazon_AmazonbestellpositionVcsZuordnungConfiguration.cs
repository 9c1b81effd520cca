/*
 * Maps the Amazon_AmazonbestellpositionVcsZuordnung entity onto a table in the given schema, or in
 * "Amazon" when none is passed. The table has a three-part key and one nullable link column.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_AmazonbestellpositionVcsZuordnungConfiguration : EntityTypeConfiguration<Amazon_AmazonbestellpositionVcsZuordnung>
    {
        public Amazon_AmazonbestellpositionVcsZuordnungConfiguration()
            :this("Amazon")
        {
        }
		

        public Amazon_AmazonbestellpositionVcsZuordnungConfiguration(string schema)
        {
            ToTable(schema +  ".tAmazonbestellpositionVCSZuordnung");
            // A row is unique only by all three values together, so the same message and order
            // position may appear once per Typ; the member order of the anonymous type sets the
            // key column order.
            HasKey(x => new { x.MessageId, x.AmazonBestellungPosId, x.Typ });
            Property(x => x.MessageId).HasColumnName("kMessageId").IsRequired().HasColumnType("bigint");
			Property(x => x.AmazonBestellungPosId).HasColumnName("kAmazonBestellungPos").IsRequired().HasColumnType("int");
			Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
			Property(x => x.RechnungPositionId).HasColumnName("kRechnungPosition").IsOptional().HasColumnType("int"); 
        }
    }
}
