/*
 * Maps the entity Amazon_FbaInboundDataView onto the view vFbaInboundData, which joins order,
 * transfer and FBA inbound columns into one row. The constructor binds the entity to the view,
 * declares a composite key and configures each column. The key holds exactly the eight required
 * columns, and the nullable ids and cPlanId are left out of it. The inbound-related columns repeat
 * the names, types and lengths used for tFbaInbound, so values read here match those of
 * Amazon_FbaInbound.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_FbaInboundDataViewConfiguration : EntityTypeConfiguration<Amazon_FbaInboundDataView>
    {
        /// <summary>
        /// With no argument this uses the "Amazon" schema, giving Amazon.vFbaInboundData.
        /// </summary>
        public Amazon_FbaInboundDataViewConfiguration() : this("Amazon") { }

        public Amazon_FbaInboundDataViewConfiguration(string schema)
        {
                        ToTable(schema + ".vFbaInboundData");
                        // Key members must be non-null, so all eight required columns form the key
                        // and none of the optional ones do; a row is identified by that whole
                        // combination, including the text order number, the provider byte and the
                        // packaging flag.
                        HasKey(x => new 
                        {
                            x.AuftragId,
                            x.AuftragsNr,
                            x.UmlagerungId,
                            x.FbaInboundId,
                            x.UserId,
                            x.PlattformId,
                            x.ShippingServiceProvider,
                            x.UseGlobalPackagingDetails
                        });
                        Property(x => x.AuftragId)
                            .HasColumnName(@"kAuftrag")
                            .IsRequired()
                            .HasColumnType("int");
                        // kFarbe, kVersandArt and the three warehouse ids are nullable ints, so
                        // rows without a color, shipping method or warehouse still appear with
                        // these properties set to null.
                        Property(x => x.FarbeId)
                            .HasColumnName(@"kFarbe")
                            .IsOptional()
                            .HasColumnType("int");
                        // cAuftragsNr is the one required text column and is part of the key, so
                        // it never comes back null; it holds up to 50 characters.
                        Property(x => x.AuftragsNr)
                            .HasColumnName(@"cAuftragsNr")
                            .IsRequired()
                            .HasColumnType("nvarchar")
                            .HasMaxLength(50);
                        Property(x => x.VersandArtId)
                            .HasColumnName(@"kVersandArt")
                            .IsOptional()
                            .HasColumnType("int");
                        Property(x => x.UmlagerungId)
                            .HasColumnName(@"kUmlagerung")
                            .IsRequired()
                            .HasColumnType("int");
                        Property(x => x.QuellLagerId)
                            .HasColumnName(@"kQuellLager")
                            .IsOptional()
                            .HasColumnType("int");
                        Property(x => x.ZielLagerId)
                            .HasColumnName(@"kZielLager")
                            .IsOptional()
                            .HasColumnType("int");
                        Property(x => x.StreckenLagerId)
                            .HasColumnName(@"kStreckenLager")
                            .IsOptional()
                            .HasColumnType("int");
                        // Unlike in tFbaInbound, kFbaInbound carries no Identity option here,
                        // because the view only exposes the value.
                        Property(x => x.FbaInboundId)
                            .HasColumnName(@"kFbaInbound")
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
                        Property(x => x.ShippingServiceProvider)
                            .HasColumnName(@"nShippingServiceProvider")
                            .IsRequired()
                            .HasColumnType("tinyint");
                        // cPlanId keeps the 200-character limit used in tFbaInbound.
                        Property(x => x.PlanId)
                            .HasColumnName(@"cPlanId")
                            .IsOptional()
                            .HasColumnType("nvarchar")
                            .HasMaxLength(200);
                        // nUseGlobalPackagingDetails is a bit read as a boolean and, as a key
                        // member, it is always present.
                        Property(x => x.UseGlobalPackagingDetails)
                            .HasColumnName(@"nUseGlobalPackagingDetails")
                            .IsRequired()
                            .HasColumnType("bit");
        }


    }
}
