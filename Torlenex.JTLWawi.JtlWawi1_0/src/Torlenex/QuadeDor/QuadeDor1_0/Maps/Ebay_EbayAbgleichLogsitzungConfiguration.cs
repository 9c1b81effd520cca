/*
 * Maps the Ebay_EbayAbgleichLogsitzung entity onto tEbayAbgleichLogsitzung in the Ebay schema,
 * recording a session's type, user, machine name, start, and optional end and status. The
 * session's link to its log entries is not declared here. Ebay_EbayAbgleichLogeintragConfiguration
 * configures it from the entry side against the Ebay_EbayAbgleichLogeintrags collection.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // EbayAbgleichLogsitzung
    public class Ebay_EbayAbgleichLogsitzungConfiguration : EntityTypeConfiguration<Ebay_EbayAbgleichLogsitzung>
    {
        public Ebay_EbayAbgleichLogsitzungConfiguration()
            : this("Ebay")
        {
        }
    
        public Ebay_EbayAbgleichLogsitzungConfiguration(string schema)
        {
            ToTable(schema + ".tEbayAbgleichLogsitzung");
            // This is an identity key: the database assigns it on insert, and entries then refer
            // to it through their EbayAbgleichLogsitzungId.
            HasKey(x => x.EbayAbgleichLogsitzungId);
    
            // Properties
            Property(x => x.EbayAbgleichLogsitzungId)
                .HasColumnName(@"kEbayAbgleichLogsitzung")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
    
            Property(x => x.Typ)
                .HasColumnName(@"nTyp")
                .IsRequired()
                .HasColumnType("int");
    
            Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");
    
            // Rechnername is required and capped at 64 characters.
            Property(x => x.Rechnername)
                .HasColumnName(@"cRechnername")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);
    
            Property(x => x.Start)
                .HasColumnName(@"dStart")
                .IsRequired()
                .HasColumnType("datetime");
    
            // Start is required, but Ende, Status and StatusMeldung are nullable, so a session row
            // can be saved before these values are known.
            Property(x => x.Ende)
                .HasColumnName(@"dEnde")
                .IsOptional()
                .HasColumnType("datetime");
    
            Property(x => x.Status)
                .HasColumnName(@"nStatus")
                .IsOptional()
                .HasColumnType("tinyint");
    
            // StatusMeldung has the same 2048-character limit as the entries' Meldung column.
            Property(x => x.StatusMeldung)
                .HasColumnName(@"cStatusMeldung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(2048);
    
            // As on the other tables, the row version makes a later update, such as one setting
            // Ende and Status, fail if the row changed after it was read.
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
