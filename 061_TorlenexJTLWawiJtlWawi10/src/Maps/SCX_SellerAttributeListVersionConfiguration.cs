/*
 * Maps SCX_SellerAttributeListVersion onto tSellerAttributeListVersion for EF6 with an identity
 * key and two required strings, an attribute list version and a channel, and configures no
 * relationships. The parameterless constructor supplies the SCX schema.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_SellerAttributeListVersionConfiguration : EntityTypeConfiguration<SCX_SellerAttributeListVersion>
    {
        public SCX_SellerAttributeListVersionConfiguration()
            : this("SCX")
        {
        }

        public SCX_SellerAttributeListVersionConfiguration(string schema)
        {
            ToTable(schema + ".tSellerAttributeListVersion");
            var sCX_SellerAttributeListView = this;
            sCX_SellerAttributeListView.HasKey(x => x.SellerAttributeListVersionId);
            // The database assigns this key on insert, so a value set in code before saving is
            // ignored.
            this.Property(x => x.SellerAttributeListVersionId)
                .HasColumnName("kSellerAttributeListVersion")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            this.Property(x => x.AttributeListVersion)
                .HasColumnName("cAttributeListVersion")
                .IsRequired()
                .HasColumnType("nvarchar").HasMaxLength(255);

            // cChannel allows 32 characters here but only 15 in the offer view mapping, so a
            // channel name of 16 to 32 characters fits this table yet fails validation there.
            this.Property(x => x.Channel)
                .HasColumnName("cChannel")
                .IsRequired()
                .HasColumnType("nvarchar").HasMaxLength(32);
        }
    }
}
