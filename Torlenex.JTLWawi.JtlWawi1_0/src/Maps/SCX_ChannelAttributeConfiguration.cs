/*
 * Maps the SCX_ChannelAttribute entity for Entity Framework onto the tChannelAttribute table of a
 * schema the caller chooses, with "SCX" used by the parameterless constructor. All of the setup
 * happens in the schema constructor. It sets the table and the identity key, then each column's
 * name, SQL type, length and nullability. Last, a required link ties every attribute row to one
 * SCX_Channel through ChannelId and lists the row in that channel's SCX_ChannelAttributes
 * collection.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for entity type SCX_ChannelAttribute.
    /// </summary>
    public class SCX_ChannelAttributeConfiguration
        : EntityTypeConfiguration<SCX_ChannelAttribute>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelAttributeConfiguration"/> class.
        /// </summary>
        public SCX_ChannelAttributeConfiguration()
            : this("SCX")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelAttributeConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema to use for the table name.</param>
        public SCX_ChannelAttributeConfiguration(string schema)
        {
            // The schema and the table name are joined with a dot, so the default gives
            // "SCX.tChannelAttribute", which Entity Framework splits into schema and table.
            ToTable(schema + ".tChannelAttribute");
            HasKey(x => x.ChannelAttributeId);

            // With Identity, SQL Server assigns the key on insert and Entity Framework reads it
            // back, so a key value set on a new entity before saving is not sent.
            Property(x => x.ChannelAttributeId).HasColumnName("kChannelAttribute").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // ChannelId is the column the final relationship uses as its foreign key to
            // SCX_Channel, so it must hold the key of an existing channel row.
            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int");
            Property(x => x.AttributeId).HasColumnName("cAttributeId").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsRequired().HasColumnType("nvarchar").HasMaxLength(150);
            Property(x => x.IsMultipleAllowed).HasColumnName("nIsMultipleAllowed").IsRequired().HasColumnType("bit");
            // Type is limited to 9 characters here, while the view mapping of the same column
            // allows 100.
            Property(x => x.Type).HasColumnName("cType").IsRequired().HasColumnType("nvarchar").HasMaxLength(9);
            // Optional columns map as nullable, so AttributeValueValidation may be null, while the
            // required text columns around it may not.
            Property(x => x.AttributeValueValidation).HasColumnName("cAttributeValueValidation").IsOptional().HasColumnType("nvarchar").HasMaxLength(1024);
            Property(x => x.Required).HasColumnName("nRequired").IsRequired().HasColumnType("bit");
            Property(x => x.Section).HasColumnName("cSection").IsOptional().HasColumnType("nvarchar").HasMaxLength(150);
            Property(x => x.SectionPosition).HasColumnName("nSectionPosition").IsRequired().HasColumnType("int");
            Property(x => x.SubSection).HasColumnName("cSubSection").IsOptional().HasColumnType("nvarchar").HasMaxLength(150);
            Property(x => x.SubSectionPosition).HasColumnName("nSubSectionPosition").IsRequired().HasColumnType("int");
            // Description is the only text column here with no maximum length.
            Property(x => x.Description).HasColumnName("cDescription").IsOptional().HasColumnType("nvarchar");
            // IsVariationDimension is the only flag mapped as optional, so it can be null as well
            // as true or false.
            Property(x => x.IsVariationDimension).HasColumnName("nIsVariationDimension").IsOptional().HasColumnType("bit");
            Property(x => x.Recommended).HasColumnName("nRecommended").IsRequired().HasColumnType("bit");
            Property(x => x.IsRepeatableSubSection).HasColumnName("nIsRepeatableSubSection").IsRequired().HasColumnType("bit");

            // Foreign keys
            HasRequired(a => a.SCX_Channel).WithMany(b => b.SCX_ChannelAttributes).HasForeignKey(c => c.ChannelId);
        }
    }

}
