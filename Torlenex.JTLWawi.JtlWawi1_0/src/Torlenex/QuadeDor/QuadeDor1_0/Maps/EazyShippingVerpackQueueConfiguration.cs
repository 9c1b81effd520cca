/*
 * Maps EazyShippingVerpackQueue onto tEazyShippingVerpackQueue with an optional order key, an
 * optional timestamp and a row version.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // EazyShippingVerpackQueue
    public class EazyShippingVerpackQueueConfiguration : EntityTypeConfiguration<EazyShippingVerpackQueue>
    {
        public EazyShippingVerpackQueueConfiguration()
            : this("dbo")
        {
        }
    
        public EazyShippingVerpackQueueConfiguration(string schema)
        {
            ToTable(schema + ".tEazyShippingVerpackQueue");
            // The row version is the key: it is the only required column mapped here, and the
            // database computes its value, so EF learns an entity's key only after the insert
            // returns.
            HasKey(x => x.Rowversion);
    
            // Properties
            Property(x => x.BestellungId)
                .HasColumnName(@"kBestellung")
                .IsOptional()
                .HasColumnType("int");
    
            // TimeStamp is a plain datetime column and is separate from the timestamp-typed
            // bRowversion column despite the name.
            Property(x => x.TimeStamp)
                .HasColumnName(@"dTimeStamp")
                .IsOptional()
                .HasColumnType("datetime");
    
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    
        }
    }
    
}
// </auto-generated>
