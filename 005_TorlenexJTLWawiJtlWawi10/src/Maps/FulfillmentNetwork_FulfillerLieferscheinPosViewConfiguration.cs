/*
 * Entity Framework 6 mapping of the FulfillerLieferscheinPosView entity onto the
 * vFulfillerLieferscheinPos object in the given schema, one property per column. EF handles the
 * object like a table and needs a key, so five columns together serve as the key. Text columns are
 * mapped as non-Unicode varchar with fixed limits, except the serial numbers column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerLieferscheinPosViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillerLieferscheinPosView>
    {
        public FulfillmentNetwork_FulfillerLieferscheinPosViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerLieferscheinPosViewConfiguration(string schema)
        {
            ToTable(schema + ".vFulfillerLieferscheinPos");
            // EF identifies each row by these five values together, so two rows alike in all of
            // them would come back as the same entity when tracked.
            HasKey(x => new { x.BestellungId, x.LieferscheinId, x.LieferscheinPosId, x.Quantity, x.WarenLagerId });

            // Properties
            Property(x => x.BestellungId)
                .HasColumnName(@"kBestellung")
                .IsRequired()
                .HasColumnType("int");
            
            Property(x => x.LieferscheinId)
                .HasColumnName(@"kLieferschein")
                .IsRequired()
                .HasColumnType("int");
            
            Property(x => x.LieferscheinPosId)
                .HasColumnName(@"kLieferscheinPos")
                .IsRequired()
                .HasColumnType("int");
            
            Property(x => x.Jfsku)
                .HasColumnName(@"cJfsku")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            // Precision 28 with scale 14 leaves 14 digits before and 14 after the decimal point;
            // 3.5 is held as 3.50000000000000.
            Property(x => x.Quantity)
                .HasColumnName(@"fQuantity")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            
            // Notes allow up to 4000 non-Unicode characters, the longest limit in this view.
            Property(x => x.Note)
                .HasColumnName(@"cNote")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(4000);
            
            Property(x => x.Batch)
                .HasColumnName(@"cBatch")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            // Optional, so rows without a best-before date read back as null.
            Property(x => x.BestBefore)
                .HasColumnName(@"dBestBefore")
                .IsOptional()
                .HasColumnType("datetime");
            
            Property(x => x.WarenLagerId)
                .HasColumnName(@"kWarenLager")
                .IsRequired()
                .HasColumnType("int");
            
            // No length or Unicode setting is given, so this is the only text column here mapped
            // as nvarchar rather than varchar.
            Property(x => x.SerialNumbers)
                .HasColumnName(@"cSerialNumbers")
                .IsOptional()
                .HasColumnType("nvarchar");
        }
    }
}
