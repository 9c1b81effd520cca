/*
 * Maps conditional optional values for Entity Framework 6 in the same shape as the mandatory ones.
 * The database generates the key, and a required foreign key ties the short text value to one
 * channel attribute.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tChannelAttributeConditionalOptional
    public class SCX_ChannelAttributeConditionalOptionalConfiguration : EntityTypeConfiguration<SCX_ChannelAttributeConditionalOptional>
    {
        public SCX_ChannelAttributeConditionalOptionalConfiguration()
            : this("SCX")
        {
        }
 
        public SCX_ChannelAttributeConditionalOptionalConfiguration(string schema)
        {
            ToTable(schema + ".tChannelAttributeConditionalOptional");
            // The key is only the identity column, so repeated attribute and value pairs are
            // allowed.
            HasKey(x => x.ChannelAttributeConditionalOptionalId);

            Property(x => x.ChannelAttributeConditionalOptionalId).HasColumnName("kChannelAttributeConditionalOptional").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Required foreign key column, so a row cannot be saved without an existing channel
            // attribute behind it.
            Property(x => x.ChannelAttributeId).HasColumnName("kChannelAttribute").IsRequired().HasColumnType("int");
            // At most 32 characters, so a 33-character value fails EF's validation when saving.
            Property(x => x.Value).HasColumnName("cValue").IsRequired().HasColumnType("nvarchar").HasMaxLength(32);

            // Foreign keys
            HasRequired(a => a.SCX_ChannelAttribute).WithMany(b => b.SCX_ChannelAttributeConditionalOptionals).HasForeignKey(c => c.ChannelAttributeId);
        }
    }
}
