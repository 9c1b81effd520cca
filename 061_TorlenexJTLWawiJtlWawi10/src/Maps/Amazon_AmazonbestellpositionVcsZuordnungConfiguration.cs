/*
 * Maps the Amazon order-line entity to the tAmazonbestellpositionVCSZuordnung table for Entity
 * Framework 6, under a schema chosen by the caller. The mapping declares a three-part key and sets
 * the column name and SQL type of each of the four properties.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_AmazonbestellpositionVcsZuordnungConfiguration
        : EntityTypeConfiguration<Amazon_AmazonbestellpositionVcsZuordnung>
    {
        /// <summary>
        /// With no schema given, this delegates to the other constructor with "Amazon", so the
        /// table resolves to Amazon.tAmazonbestellpositionVCSZuordnung.
        /// </summary>
        public Amazon_AmazonbestellpositionVcsZuordnungConfiguration()
            : this("Amazon")
        {
        }
        
        public Amazon_AmazonbestellpositionVcsZuordnungConfiguration(string schema)
        {
            ToTable(schema + ".tAmazonbestellpositionVCSZuordnung");
            // All three columns form the key, so one order line can have several rows as long as
            // MessageId or Typ differ.
            HasKey(x => new { x.MessageId, x.AmazonBestellungPosId, x.Typ });
            Property(x => x.MessageId).HasColumnName(@"kMessageId").IsRequired().HasColumnType("bigint");
            Property(x => x.AmazonBestellungPosId).HasColumnName(@"kAmazonBestellungPos").IsRequired().HasColumnType("int");
            Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("tinyint");
            // This is the only nullable column, so a row can exist without an invoice line.
            Property(x => x.RechnungPositionId).HasColumnName(@"kRechnungPosition").IsOptional().HasColumnType("int");
        }
    }
}
