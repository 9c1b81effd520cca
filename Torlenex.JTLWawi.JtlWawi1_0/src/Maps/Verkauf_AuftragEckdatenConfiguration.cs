/*
 * Maps the Verkauf_AuftragEckdaten entity to the tAuftragEckdaten table for Entity Framework Code
 * First. The default constructor chains to the schema overload with "Verkauf", and the overload
 * builds every table, column, key and relationship mapping in one pass. The entity's key doubles
 * as the link to Verkauf_Auftrag. That link is declared as required on this side and optional on
 * the order's side, so each row belongs to exactly one order.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;

// Usings for Entity Type Configuration 
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{   
    public class Verkauf_AuftragEckdatenConfiguration : EntityTypeConfiguration<Verkauf_AuftragEckdaten>
    {
        /// <summary>
        /// Passing "Verkauf" to the other constructor makes the table resolve to
        /// Verkauf.tAuftragEckdaten.
        /// </summary>
        public Verkauf_AuftragEckdatenConfiguration()
            : this("Verkauf")
        {
        }
    
        /// <summary>
        /// The schema is joined to the table name with a dot, so "dbo" would give
        /// dbo.tAuftragEckdaten.
        /// </summary>
        public Verkauf_AuftragEckdatenConfiguration(string schema)
        {
            // Table & Column Mappings
            this.ToTable(schema + ".tAuftragEckdaten");
            this.HasKey(x => x.AuftragId);
            // With DatabaseGeneratedOption.None the database never assigns this value, so the
            // caller must set it before insert. It is also the key used by the one-to-one link to
            // Verkauf_Auftrag, so it has to match an existing order's key.
            this.Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.LetzterVersand).HasColumnName(@"dLetzterVersand").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Gedruckt).HasColumnName(@"dGedruckt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Gemailt).HasColumnName(@"dGemailt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.VersandMail).HasColumnName(@"dVersandMail").IsOptional().HasColumnType("datetime");
            this.Property(x => x.ZahlungsMail).HasColumnName(@"dZahlungsMail").IsOptional().HasColumnType("datetime");
            // decimal(25, 13) keeps 13 digits after the point, which leaves 12 before it, so
            // amounts up to 999,999,999,999.9999999999999 fit.
            this.Property(x => x.WertNetto).HasColumnName(@"fWertNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.WertBrutto).HasColumnName(@"fWertBrutto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Zahlung).HasColumnName(@"fZahlung").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Gutschrift).HasColumnName(@"fGutschrift").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.IstNachnahme).HasColumnName(@"nIstNachnahme").IsRequired().HasColumnType("bit");
            this.Property(x => x.Bezahlt).HasColumnName(@"dBezahlt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.IstKomplettRetourniert).HasColumnName(@"nIstKomplettRetourniert").IsRequired().HasColumnType("bit");
            // tinyint holds 0 to 255, which bounds the status codes stored here and in
            // nZahlungStatus.
            this.Property(x => x.RechnungStatus).HasColumnName(@"nRechnungStatus").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.ZahlungStatus).HasColumnName(@"nZahlungStatus").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.AnzahlPakete).HasColumnName(@"nAnzahlPakete").IsRequired().HasColumnType("int");
            this.Property(x => x.WertRechnungNetto).HasColumnName(@"fWertRechnungNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.WertRechnungBrutto).HasColumnName(@"fWertRechnungBrutto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The database writes a new 8-byte value on every insert or update, and EF reads it
            // back. EF adds this value to the WHERE clause of its updates and deletes. If another
            // writer changed the row after it was loaded, no row matches and SaveChanges raises a
            // concurrency exception.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.AnzahlVersendetePakete).HasColumnName(@"nAnzahlVersendetePakete").IsRequired().HasColumnType("int");
            // This flag is mapped as tinyint, while the other Ist flags use bit, so it holds 0 to
            // 255 rather than only 0 or 1.
            this.Property(x => x.IstFuerAuslieferungGesperrt).HasColumnName(@"nIstFuerAuslieferungGesperrt").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Rechnungsnummern).HasColumnName(@"cRechnungsnummern").IsOptional().HasColumnType("nvarchar").HasMaxLength(200);
            this.Property(x => x.OffenerWert).HasColumnName(@"fOffenerWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.OffenerWertOhneStorno).HasColumnName(@"fOffenerWertOhneStorno").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            
            // Foreign keys
            this.HasRequired(a => a.Verkauf_Auftrag).WithOptional(b => b.Verkauf_AuftragEckdaten);
        }
    }

}
