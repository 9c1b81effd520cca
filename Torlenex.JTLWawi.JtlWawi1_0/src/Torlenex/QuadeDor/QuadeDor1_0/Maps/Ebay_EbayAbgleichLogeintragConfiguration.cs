/*
 * Maps the Ebay_EbayAbgleichLogeintrag entity onto tEbayAbgleichLogeintrag in the Ebay schema, and
 * every column it maps is required. Each entry belongs to exactly one Ebay_EbayAbgleichLogsitzung
 * through EbayAbgleichLogsitzungId. The relationship declared at the end of the constructor also
 * exposes the entries through that session's Ebay_EbayAbgleichLogeintrags collection.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // EbayAbgleichLogeintrag
    public class Ebay_EbayAbgleichLogeintragConfiguration : EntityTypeConfiguration<Ebay_EbayAbgleichLogeintrag>
    {
        /// <summary>
        /// Defaults to the Ebay schema rather than dbo, giving Ebay.tEbayAbgleichLogeintrag.
        /// </summary>
        public Ebay_EbayAbgleichLogeintragConfiguration()
            : this("Ebay")
        {
        }
    
        public Ebay_EbayAbgleichLogeintragConfiguration(string schema)
        {
            ToTable(schema + ".tEbayAbgleichLogeintrag");
            HasKey(x => x.EbayAbgleichLogeintragId);
    
            // Properties
            Property(x => x.EbayAbgleichLogeintragId)
                .HasColumnName(@"kEbayAbgleichLogeintrag")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
    
            // This is the required foreign key for the HasRequired relationship below, so it must
            // name an existing session row. By default EF6 enables cascade delete for a required
            // relationship like this one, so removing a session also removes its entries.
            Property(x => x.EbayAbgleichLogsitzungId)
                .HasColumnName(@"kEbayAbgleichLogsitzung")
                .IsRequired()
                .HasColumnType("int");
    
            Property(x => x.Zeitpunkt)
                .HasColumnName(@"dZeitpunkt")
                .IsRequired()
                .HasColumnType("datetime");
    
            // Schweregrad and Vorgang are tinyint, so each holds 0 to 255.
            Property(x => x.Schweregrad)
                .HasColumnName(@"nSchweregrad")
                .IsRequired()
                .HasColumnType("tinyint");
    
            // Meldung is required and limited to 2048 characters, so EF validation by default
            // rejects a null or longer message before it reaches the database.
            Property(x => x.Meldung)
                .HasColumnName(@"cMeldung")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(2048);
    
            // EbayUserId, SiteId and ItemId are plain required int columns, and no relationship is
            // configured for them here.
            Property(x => x.EbayUserId)
                .HasColumnName(@"kEbayUser")
                .IsRequired()
                .HasColumnType("int");
    
            Property(x => x.SiteId)
                .HasColumnName(@"kSiteId")
                .IsRequired()
                .HasColumnType("int");
    
            Property(x => x.ItemId)
                .HasColumnName(@"kItemId")
                .IsRequired()
                .HasColumnType("int");
    
            Property(x => x.Vorgang)
                .HasColumnName(@"nVorgang")
                .IsRequired()
                .HasColumnType("tinyint");
    
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            
            // Relationships
            this.HasRequired(a => a.Ebay_EbayAbgleichLogsitzung)
                .WithMany(b => b.Ebay_EbayAbgleichLogeintrags)
                .HasForeignKey(c => c.EbayAbgleichLogsitzungId);
    
        }
    }
    
}
// </auto-generated>
