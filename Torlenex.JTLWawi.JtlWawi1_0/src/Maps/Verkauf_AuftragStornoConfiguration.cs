/*
 * Maps the order cancellation table to its entity for Entity Framework 6. It holds one row per
 * order id, which the caller supplies rather than the database. The table carries who cancelled,
 * when, and a required link to a cancellation reason entity with its inverse collection.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;  

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragStornoConfiguration : EntityTypeConfiguration<Verkauf_AuftragStorno> 
    {
    	public Verkauf_AuftragStornoConfiguration() : this("Verkauf")
    	{
    	}
    
        public Verkauf_AuftragStornoConfiguration(string schema)
        {
            ToTable($"{schema}.tAuftragStorno");

            HasKey(x => x.AuftragId);
            // None means EF sends the caller's AuftragId on insert, so it must be set before
            // saving; a second row for the same order collides on the key.
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.AuftragStornogrundId).HasColumnName("kAuftragStornogrund").IsRequired().HasColumnType("int");
            // Stored as SQL datetime, whose range starts at 1753, so a default DateTime value
            // (year 1) cannot be saved.
            Property(x => x.Storniert).HasColumnName("dStorniert").IsRequired().HasColumnType("datetime");
            Property(x => x.Kommentar).HasColumnName("cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);

            // Foreign keys
            HasRequired(a => a.Verkauf_AuftragStornogrund).WithMany(b => b.Verkauf_AuftragStornoes).HasForeignKey(c => c.AuftragStornogrundId);
        }
    }
}
