/*
 * Maps Sync_StepLimit onto tStepLimit. Each row has an identity key and holds a shop id, a step
 * Guid and name, a current limit, an error time and an error counter. No relationship is
 * configured, so ShopId is a plain int without a navigation property.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Sync_StepLimitConfiguration : EntityTypeConfiguration<Sync_StepLimit>
    {
        public Sync_StepLimitConfiguration()
            : this("Sync")
        {
        }

        public Sync_StepLimitConfiguration(string schema)
        {
            ToTable(schema + ".tStepLimit");
            HasKey(x => x.StepLimitId);

            // Properties
            Property(x => x.StepLimitId)
                .HasColumnName(@"kStepLimit")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsRequired()
                .HasColumnType("int");

            // uniqueidentifier maps to System.Guid, and nothing in this mapping makes StepId
            // unique per shop.
            Property(x => x.StepId)
                .HasColumnName(@"bStepId")
                .IsRequired()
                .HasColumnType("uniqueidentifier");

            // This is a non-Unicode varchar(100), so characters outside the column's code page may
            // not round-trip, and EF validation rejects names longer than 100 characters.
            Property(x => x.StepName)
                .HasColumnName(@"cStepName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(100);

            Property(x => x.CurrentLimit)
                .HasColumnName(@"nCurrentLimit")
                .IsRequired()
                .HasColumnType("int");

            // ErrorTime is required, so it must be set before saving, because an unset DateTime
            // falls outside the datetime column's range.
            Property(x => x.ErrorTime)
                .HasColumnName(@"dErrorTime")
                .IsRequired()
                .HasColumnType("datetime");

            Property(x => x.ErrorCounter)
                .HasColumnName(@"nErrorCounter")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}
