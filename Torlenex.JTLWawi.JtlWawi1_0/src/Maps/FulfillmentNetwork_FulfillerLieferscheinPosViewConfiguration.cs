/*
 * Maps the view vFulfillerLieferscheinPos to its entity, giving it a composite key and the view's
 * column types. The schema constructor does all of the mapping, and the parameterless one only
 * supplies FulfillmentNetwork as the default schema.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerLieferscheinPosViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_FulfillerLieferscheinPosView>

    {
        public FulfillmentNetwork_FulfillerLieferscheinPosViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerLieferscheinPosViewConfiguration(string schema)
        {

            ToTable(schema + ".vFulfillerLieferscheinPos");
            // A view has no key of its own, so these four ids together identify a row. Rows that
            // agree on all four are loaded as one entity, so that combination has to stay unique
            // within the view.
            HasKey(x => new{ x.BestellungId, x.LieferscheinId, x.LieferscheinPosId, x.WarenLagerId });
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsRequired().HasColumnType("int");
            Property(x => x.LieferscheinPosId).HasColumnName(@"kLieferscheinPos").IsRequired().HasColumnType("int");
            Property(x => x.Jfsku).HasColumnName(@"cJfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Precision 38 with scale 13 leaves 25 digits before the decimal point; for example,
            // 12.5 is stored as 12.5000000000000.
            Property(x => x.Quantity).HasColumnName(@"fQuantity").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.Note).HasColumnName(@"cNote").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.Batch).HasColumnName(@"cBatch").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BestBefore).HasColumnName(@"dBestBefore").IsOptional().HasColumnType("datetime");
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            // Unlike the other text columns, this one has no maximum length set.
            Property(x => x.SerialNumbers).HasColumnName(@"cSerialNumbers").IsOptional().HasColumnType("nvarchar");
        }
    }
}
