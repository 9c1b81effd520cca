/*
 * Maps conditional mandatory values for Entity Framework 6. Each row pairs a short text value with
 * one channel attribute through a required foreign key, and the database generates the key.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tChannelAttributeConditionalMandatory
    public class SCX_ChannelAttributeConditionalMandatoryConfiguration : EntityTypeConfiguration<SCX_ChannelAttributeConditionalMandatory>
    {
        public SCX_ChannelAttributeConditionalMandatoryConfiguration()
            : this("SCX")
        {
        }
 
        public SCX_ChannelAttributeConditionalMandatoryConfiguration(string schema)
        {
            ToTable(schema + ".tChannelAttributeConditionalMandatory");
            // This single identity column is the whole key, so two rows with the same attribute
            // and value are still distinct.
            HasKey(x => x.ChannelAttributeConditionalMandatoryId);

            Property(x => x.ChannelAttributeConditionalMandatoryId).HasColumnName("kChannelAttributeConditionalMandatory").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // This column is required and backs the relationship below, so each row must point at
            // an existing channel attribute.
            Property(x => x.ChannelAttributeId).HasColumnName("kChannelAttribute").IsRequired().HasColumnType("int");
            // Value is capped at 32 characters, and EF's validation rejects longer text on save.
            Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar").HasMaxLength(32);

            // Foreign keys
            HasRequired(a => a.SCX_ChannelAttribute).WithMany(b => b.SCX_ChannelAttributeConditionalMandatories).HasForeignKey(c => c.ChannelAttributeId);
        }
    }
}
