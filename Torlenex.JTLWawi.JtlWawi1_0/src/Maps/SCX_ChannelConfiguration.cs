/*
 * Maps the SCX_Channel entity for Entity Framework onto the tChannel table of a schema the caller
 * chooses, "SCX" by default. The schema constructor sets the identity key and each column's name,
 * SQL type, length and nullability. The columns cover identifying text, a JSON payload, a currency
 * code, capability flags stored as bit, one tinyint field and two optional timestamps.
 * SCX_ChannelAttribute rows point back to this key through their ChannelId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for entity type SCX_Channel.
    /// </summary>
    public class SCX_ChannelConfiguration
        : EntityTypeConfiguration<SCX_Channel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelConfiguration"/> class.
        /// </summary>
        public SCX_ChannelConfiguration()
            : this("SCX")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SCX_ChannelConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema to use for the table name.</param>
        public SCX_ChannelConfiguration(string schema)
        {
            // As in the other maps, the default schema gives the name "SCX.tChannel".
            ToTable(schema + ".tChannel");
            HasKey(x => x.ChannelId);

            // The database generates this key on insert, and SCX_ChannelAttribute rows reference
            // it through their kChannel column.
            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Channel).HasColumnName("cChannel").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Json is required but has no maximum length, which makes it the only unbounded text
            // column in this table.
            Property(x => x.Json).HasColumnName("cJson").IsRequired().HasColumnType("nvarchar");
            // Currency holds at most 3 characters.
            Property(x => x.Currency).HasColumnName("cCurrency").IsRequired().HasColumnType("nvarchar").HasMaxLength(3);
            // This bit column and the ones after it are required, so each flag is strictly true or
            // false and never null.
            Property(x => x.VariationsSupported).HasColumnName("nVariationsSupported").IsRequired().HasColumnType("bit");
            Property(x => x.RemainingQuantitySupported).HasColumnName("nRemainingQuantitySupported").IsRequired().HasColumnType("bit");
            Property(x => x.QuantityPriceSupported).HasColumnName("nQuantityPriceSupported").IsRequired().HasColumnType("bit");
            Property(x => x.PriceUpdatesSupported).HasColumnName("nPriceUpdatesSupported").IsRequired().HasColumnType("bit");
            // Unlike the flags around it, this column is tinyint, a byte from 0 to 255, so it can
            // hold more than two states.
            Property(x => x.InvoiceDocumentTransfer).HasColumnName("nInvoiceDocumentTransfer").IsRequired().HasColumnType("tinyint");
            Property(x => x.ReturnTrackingRequired).HasColumnName("nReturnTrackingRequired").IsRequired().HasColumnType("bit");
            Property(x => x.AllowCombineOrders).HasColumnName("nAllowCombineOrders").IsRequired().HasColumnType("bit");
            // Both timestamps are optional and stay null until a value is stored. The datetime2
            // type covers the full .NET DateTime range, which plain datetime does not.
            Property(x => x.KategorieAktualisierungUtc).HasColumnName("dKategorieAktualisierungUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.ChannelAttributeAktualisierungUtc).HasColumnName("dChannelAttributeAktualisierungUtc").IsOptional().HasColumnType("datetime2");
        }
    }

}
