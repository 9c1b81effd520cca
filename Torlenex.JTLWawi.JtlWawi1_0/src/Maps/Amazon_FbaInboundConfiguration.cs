/*
 * Maps the entity Amazon_FbaInbound onto the table tFbaInbound, which has a single Identity key.
 * The constructor also fixes the columns for user, platform, shipping provider, plan id and
 * packaging flag. It closes with a required relationship in which each inbound references one
 * Rearrangement through UmlagerungId, and that Rearrangement exposes the inbounds as its
 * Amazon_FbaInbounds collection.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_FbaInboundConfiguration : EntityTypeConfiguration<Amazon_FbaInbound>
    {
        /// <summary>
        /// With no argument this uses the "Amazon" schema, giving Amazon.tFbaInbound.
        /// </summary>
        public Amazon_FbaInboundConfiguration() : this("Amazon") { }

        public Amazon_FbaInboundConfiguration(string schema)
        {
                        ToTable(schema + ".tFbaInbound");
                        HasKey(x => x.FbaInboundId);
                        // kFbaInbound is assigned by the database on insert, so new entities can
                        // leave FbaInboundId unset until the save completes.
                        Property(x => x.FbaInboundId)
                            .HasColumnName(@"kFbaInbound")
                            .IsRequired()
                            .HasColumnType("int")
                            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                        Property(x => x.UmlagerungId)
                            .HasColumnName(@"kUmlagerung")
                            .IsRequired()
                            .HasColumnType("int");
                        Property(x => x.UserId)
                            .HasColumnName(@"kUser")
                            .IsRequired()
                            .HasColumnType("int");
                        Property(x => x.PlattformId)
                            .HasColumnName(@"kPlattform")
                            .IsRequired()
                            .HasColumnType("int");
                        // nShippingServiceProvider is a tinyint, so the stored provider code
                        // ranges from 0 to 255.
                        Property(x => x.ShippingServiceProvider)
                            .HasColumnName(@"nShippingServiceProvider")
                            .IsRequired()
                            .HasColumnType("tinyint");
                        // cPlanId is the only optional column here and may be null, for example on
                        // an inbound that has no plan id yet.
                        Property(x => x.PlanId)
                            .HasColumnName(@"cPlanId")
                            .IsOptional()
                            .HasColumnType("nvarchar")
                            .HasMaxLength(200);
                        Property(x => x.UseGlobalPackagingDetails)
                            .HasColumnName(@"nUseGlobalPackagingDetails")
                            .IsRequired()
                            .HasColumnType("bit");
            // Foreign keys
            this.HasRequired(a => a.Rearrangement).WithMany(b => b.Amazon_FbaInbounds).HasForeignKey(c => c.UmlagerungId);
        }


    }
}
