/*
 * Maps Artikel_ArtikelStateNotification onto tArtikelStateNotification, where each row pairs a
 * Product with an observer GUID and holds nothing else. The composite key makes each pair unique,
 * and the row appears in the Product's Artikel_ArtikelStateNotifications collection.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps 
{
    // Artikel_ArtikelStateNotification
    public class Artikel_ArtikelStateNotificationConfiguration : EntityTypeConfiguration<Artikel_ArtikelStateNotification>
    {
        public Artikel_ArtikelStateNotificationConfiguration() : this("Artikel") {}

        public Artikel_ArtikelStateNotificationConfiguration(string schema) 
        {
            ToTable(schema + ".tArtikelStateNotification");
            HasKey(x => new { x.ArtikelId, x.ObserverId }); 

            // Properties
            Property(x => x.ObserverId).HasColumnName(@"uObserverId").IsRequired().HasColumnType("uniqueidentifier").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // The database generates neither key column, so both ArtikelId and ObserverId must be
            // set before insert; kArtikel is also the foreign key to Product.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            
            // Foreign keys
            HasRequired(a => a.Product).WithMany(b => b.Artikel_ArtikelStateNotifications).HasForeignKey(c => c.ArtikelId);
        }
    }

}
