/*
 * Maps Synch onto tsynch, a table of two columns: an optional IP string of up to 20 characters and
 * a row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable once RedundantUsingDirective
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;

    // tsynch
    public class SynchConfiguration : EntityTypeConfiguration<Synch>
    {
        public SynchConfiguration()
            : this("dbo")
        {
        }
        
        public SynchConfiguration(string schema)
        {
            ToTable(schema + ".tsynch");
            // The key is the row version itself, computed by the database on each insert and
            // update; Entity Framework reads it back and uses it to find the row for later updates
            // and deletes.
            HasKey(x => x.Rowversion);

            // Properties
            Property(x => x.Ip)
                .HasColumnName(@"cIP")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);

            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
				.IsFixedLength()
                .HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
        
    }

}
