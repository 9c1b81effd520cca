/*
 * Maps ArtikelAbnahme to tArtikelAbnahme, one row per article and customer group, each holding two
 * decimal quantities and a rowversion. InitializePartial runs last and links the customer group.
 */
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ArtikelAbnahmeConfiguration : EntityTypeConfiguration<ArtikelAbnahme>
    {
        public ArtikelAbnahmeConfiguration()
            : this("dbo")
        {
        }
    
        public ArtikelAbnahmeConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelAbnahme");
            // The composite key is ordered ArtikelId, then KundengruppenId, so Find takes the ids
            // in that order, and a second row with the same pair breaks the key.
            HasKey(x => new { x.ArtikelId, x.KundengruppenId});
    
            // DatabaseGeneratedOption.None means the caller must set both ids before inserting.
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.KundengruppenId).HasColumnName("kKundengruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // Precision 25 with scale 13 leaves twelve digits before the decimal point, so 2.5 is
            // stored as 2.5000000000000.
            Property(x => x.Intervall).HasColumnName("fIntervall").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Mindestabnahme).HasColumnName("fMindestabnahme").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            InitializePartial();
        }
    
        private void InitializePartial()
        {
            // Kundengruppe is required and has no navigation back. Its foreign key,
            // KundengruppenId, is also part of this entity's key.
            HasRequired(x => x.Kundengruppe).WithMany().HasForeignKey(x => x.KundengruppenId);
        }
    }
}
