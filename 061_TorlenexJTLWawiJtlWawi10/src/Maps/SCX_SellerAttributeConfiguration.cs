/*
 * Maps SCX_SellerAttribute onto tSellerAttribute for EF6: an identity key, seller and attribute
 * identifiers, display and validation text, section placement and several bit flags, plus a
 * required link to a shop through ShopId. The parameterless constructor chains to the schema
 * constructor with SCX. The conditional mandatory and optional mappings point their
 * SellerAttributeId foreign keys at this entity's key, and their rows fill its two collections.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_SellerAttributeConfiguration : EntityTypeConfiguration<SCX_SellerAttribute>
    {
        public SCX_SellerAttributeConfiguration()
            : this("SCX")
        {
        }

        public SCX_SellerAttributeConfiguration(string schema)
        {
            ToTable(schema + ".tSellerAttribute");
            var sCX_SellerAttributeView = this;
            sCX_SellerAttributeView.HasKey(x => x.SellerAttributeId);
            // Generated by the database on insert; the conditional mandatory and optional rows
            // reference this value through kSellerAttribute.
            this.Property(x => x.SellerAttributeId)
                .HasColumnName("kSellerAttribute")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // cSellerId here allows 255 characters, while the offer view mapping caps its
            // cSellerId at 50.
            this.Property(x => x.SellerId)
                .HasColumnName("cSellerId")
                .IsRequired()
                .HasColumnType("nvarchar").HasMaxLength(255);

            this.Property(x => x.AttributeId)
                .HasColumnName("cAttributeId")
                .IsRequired()
                .HasColumnType("nvarchar").HasMaxLength(512);

            this.Property(x => x.DisplayName)
                .HasColumnName("cDisplayName")
                .IsRequired()
                .HasColumnType("nvarchar").HasMaxLength(150);

            this.Property(x => x.IsMultipleAllowed)
                .HasColumnName("nIsMultipleAllowed")
                .IsRequired()
                .HasColumnType("bit");

            this.Property(x => x.Type)
                .HasColumnName("cType")
                .IsOptional()
                .HasColumnType("nvarchar").HasMaxLength(100);

            this.Property(x => x.AttributeValueValidation)
                .HasColumnName("cAttributeValueValidation")
                .IsOptional()
                .HasColumnType("nvarchar").HasMaxLength(1024);
 
            this.Property(x => x.Required)
                .HasColumnName("nRequired")
                .IsRequired()
                .HasColumnType("bit");

            this.Property(x => x.Section)
                .HasColumnName("cSection")
                .IsOptional()
                .HasColumnType("nvarchar").HasMaxLength(255);

            // SectionPosition and SubSectionPosition are required ints while their section names
            // are optional, so a row can carry a position with a null section.
            this.Property(x => x.SectionPosition)
                .HasColumnName("nSectionPosition")
                .IsRequired()
                .HasColumnType("int");

            this.Property(x => x.SubSection)
                .HasColumnName("cSubSection")
                .IsOptional()
                .HasColumnType("nvarchar").HasMaxLength(255);

            this.Property(x => x.SubSectionPosition)
                .HasColumnName("nSubSectionPosition")
                .IsRequired()
                .HasColumnType("int");

            // Without HasMaxLength, EF6 maps this string as nvarchar(max) and applies no length
            // validation.
            this.Property(x => x.Description)
                .HasColumnName("cDescription")
                .IsOptional()
                .HasColumnType("nvarchar");

            // The only optional flag in this mapping; every other bit column here is required and
            // cannot hold null.
            this.Property(x => x.IsVariationDimension)
                .HasColumnName("nIsVariationDimension")
                .IsOptional()
                .HasColumnType("bit");

            this.Property(x => x.ShopId)
                .HasColumnName("kShop")
                .IsRequired()
                .HasColumnType("int");

            this.Property(x => x.Recommended)
                .HasColumnName("nRecommended")
                .IsRequired()
                .HasColumnType("bit");

            this.Property(x => x.IsRepeatableSubSection)
                .HasColumnName("nIsRepeatableSubSection")
                .IsRequired()
                .HasColumnType("bit");

            // Ties each attribute to one shop via kShop, with EF treating ShopId as required;
            // EfShop.SCX_SellerAttributes lists the attributes of a shop.
            this.HasRequired(a => a.EfShop)
                .WithMany(b => b.SCX_SellerAttributes)
                .HasForeignKey(c => c.ShopId);
        }
    }
}
