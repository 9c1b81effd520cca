/*
 * Maps SCX_PaymentRule onto the table tPaymentRule with a single key that the database assigns,
 * and links each rule to one SCX_Channel through ChannelId. Unlike the view mappings beside it,
 * this mapping describes a table with its own identity key and a configured relationship.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_PaymentRuleConfiguration : EntityTypeConfiguration<SCX_PaymentRule>
    {
        public SCX_PaymentRuleConfiguration() : this("SCX") { }

        public SCX_PaymentRuleConfiguration(string schema)
        {
            ToTable($"{schema}.tPaymentRule");
            HasKey(x => x.PaymentRuleId);

            // Identity means the database generates kPaymentRule on insert and Entity Framework
            // reads it back, so new rules are added with this key left unset.
            Property(x => x.PaymentRuleId)
                .HasColumnName("kPaymentRule")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ChannelId)
                .HasColumnName("kChannel")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.PaymentMethodId)
                .HasColumnName("cPaymentMethodId")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.DisplayName)
                .HasColumnName("cDisplayName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(150);
            Property(x => x.ShopId)
                .HasColumnName("kShop")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.ZahlungsartId)
                .HasColumnName("kZahlungsart")
                .IsOptional()
                .HasColumnType("int");
            // Each payment rule must have a channel, whose key ChannelId holds, and the channel
            // lists its rules in SCX_PaymentRules. ChannelId here is the int column kChannel, not
            // the nvarchar cChannelId used by the order shipping view.
            HasRequired(a => a.SCX_Channel)
                .WithMany(b => b.SCX_PaymentRules)
                .HasForeignKey(c => c.ChannelId);
        }
    }
}
