using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Provides method for mapping an OrderReturnMapping object to a row of a database table tOrderReturnMapping.
    /// </summary>
    public class SCX_OrderReturnMappingConfiguration
       : EntityTypeConfiguration<SCX_OrderReturnMapping>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SCX_OrderReturnMappingConfiguration()
           : this("SCX")
        {
        }

        /// <summary>
        /// Constructor with schema name for testing purposes.
        /// </summary>
        /// <param name="schema">Schema name.</param>
        public SCX_OrderReturnMappingConfiguration(string schema)
        {
            /* table */
            ToTable(schema + ".tOrderReturnMapping");

            /* columns */
            Property(x => x.OrderReturnMappingId)
                .HasColumnName("kOrderReturnMapping")
                .IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Required at insert time; each mapping row ties one order to one RM return.
            Property(x => x.OrderId)
                .HasColumnName("kOrder")
                .IsRequired().HasColumnType("int");

            // Together with the channel return id, this records which channel return produced this
            // RM return.
            Property(x => x.RmRetoureId)
                .HasColumnName("kRMRetoure")
                .IsRequired().HasColumnType("int");

            // Limited to 255 characters; longer channel ids fail on save instead of being
            // truncated by EF.
            Property(x => x.ChannelReturnId)
                .HasColumnName("cChannelReturnId")
                .IsRequired().HasColumnType("nvarchar").HasMaxLength(255);

            /* keys */
            HasKey(x => x.OrderReturnMappingId);
        }
    }
}
