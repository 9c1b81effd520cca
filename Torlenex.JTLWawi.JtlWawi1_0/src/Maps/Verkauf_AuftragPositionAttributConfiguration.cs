/*
 * Maps Verkauf_AuftragPositionAttribut onto tAuftragPositionAttribut, schema Verkauf by default.
 * Each row is keyed by position id, type and archive flag. Wert is the only text column and is
 * stored as Unicode.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    public class Verkauf_AuftragPositionAttributConfiguration : EntityTypeConfiguration<Verkauf_AuftragPositionAttribut>
    {
        /// <summary>
        /// The default schema here is Verkauf, not dbo as in most neighbouring maps.
        /// </summary>
        public Verkauf_AuftragPositionAttributConfiguration() : this("Verkauf") {}
        
        public Verkauf_AuftragPositionAttributConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragPositionAttribut");
            // The key leaves out the row version, which the server changes on every update, so an
            // update keeps the entity's identity as seen by EF.
            this.HasKey(x => new {
                x.AuftragPositionId,
                x.Typ,
                x.Archiv
            });
            
            // Properties
            this.Property(x => x.AuftragPositionId)
                .HasColumnName(@"kAuftragPosition")
                .IsRequired()
                .HasColumnType("int");
            
            // Being nvarchar, Wert keeps any Unicode character, unlike the varchar columns
            // elsewhere; 4000 is the largest length below nvarchar(max).
            this.Property(x => x.Wert)
                .HasColumnName(@"cWert")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(4000);
            
            // Typ is a tinyint from 0 to 255 and part of the key, so each position holds at most
            // one attribute per type and archive state.
            this.Property(x => x.Typ)
                .HasColumnName(@"nTyp")
                .IsRequired()
                .HasColumnType("tinyint");
            
            // As a bit key part, Archiv splits each position and type into at most two rows; for
            // example, position 10 with type 3 can have one archived and one non-archived row.
            this.Property(x => x.Archiv)
                .HasColumnName(@"nArchiv")
                .IsRequired()
                .HasColumnType("bit");
            
            // The row version is read back after each save and checked on update and delete, so a
            // stale copy raises a concurrency error.
            this.Property(x => x.Rowversion)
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
