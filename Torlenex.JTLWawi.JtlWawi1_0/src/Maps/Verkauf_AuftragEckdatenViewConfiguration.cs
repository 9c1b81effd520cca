/*
 * Maps the read shape of the vAuftragEckdaten view onto Verkauf_AuftragEckdatenView, mirroring the
 * column list and types of the tAuftragEckdaten table mapping. The default constructor chains to
 * the schema overload with "Verkauf". The overload sets the view name, a composite key, and one
 * column mapping per property. No relationships are declared, so this entity is not linked to
 * orders or to the table entity.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;

// Usings for Entity Type Configuration 
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{   
    public class Verkauf_AuftragEckdatenViewConfiguration : EntityTypeConfiguration<Verkauf_AuftragEckdatenView>
    {
        public Verkauf_AuftragEckdatenViewConfiguration()
            : this("Verkauf")
        {
        }
    
        /// <summary>
        /// Builds the mapping against schema + ".vAuftragEckdaten"; for example, passing "dbo"
        /// targets dbo.vAuftragEckdaten.
        /// </summary>
        public Verkauf_AuftragEckdatenViewConfiguration(string schema)
        {
            // Table & Column Mappings
            this.ToTable(schema + ".vAuftragEckdaten");
            // EF6 needs a key for every entity, and this key is made of every required column. The
            // nullable date columns and cRechnungsnummern are left out, because EF key members
            // must not be null. As a result, two rows that agree on all of these columns are
            // treated as one entity in the context. Any change to an amount, status or row version
            // also produces a different entity identity.
            this.HasKey(x => new { x.AuftragId, x.WertNetto, x.WertBrutto, x.Zahlung, x.Gutschrift, x.IstNachnahme, x.IstKomplettRetourniert, x.RechnungStatus, x.ZahlungStatus, x.AnzahlPakete, x.WertRechnungNetto, x.WertRechnungBrutto, x.Rowversion, x.AnzahlVersendetePakete, x.IstFuerAuslieferungGesperrt, x.OffenerWert, x.OffenerWertOhneStorno });
            // Unlike the table mapping, no DatabaseGeneratedOption is set here. Here kAuftrag is
            // only one member of the composite key.
            this.Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            this.Property(x => x.LetzterVersand).HasColumnName(@"dLetzterVersand").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Gedruckt).HasColumnName(@"dGedruckt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Gemailt).HasColumnName(@"dGemailt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.VersandMail).HasColumnName(@"dVersandMail").IsOptional().HasColumnType("datetime");
            this.Property(x => x.ZahlungsMail).HasColumnName(@"dZahlungsMail").IsOptional().HasColumnType("datetime");
            this.Property(x => x.WertNetto).HasColumnName(@"fWertNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.WertBrutto).HasColumnName(@"fWertBrutto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Zahlung).HasColumnName(@"fZahlung").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Gutschrift).HasColumnName(@"fGutschrift").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.IstNachnahme).HasColumnName(@"nIstNachnahme").IsRequired().HasColumnType("bit");
            this.Property(x => x.Bezahlt).HasColumnName(@"dBezahlt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.IstKomplettRetourniert).HasColumnName(@"nIstKomplettRetourniert").IsRequired().HasColumnType("bit");
            this.Property(x => x.RechnungStatus).HasColumnName(@"nRechnungStatus").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.ZahlungStatus).HasColumnName(@"nZahlungStatus").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.AnzahlPakete).HasColumnName(@"nAnzahlPakete").IsRequired().HasColumnType("int");
            this.Property(x => x.WertRechnungNetto).HasColumnName(@"fWertRechnungNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.WertRechnungBrutto).HasColumnName(@"fWertRechnungBrutto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The row version appears both in the key and as a concurrency token. A changed row
            // therefore shows up as a new key value on the next query.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.AnzahlVersendetePakete).HasColumnName(@"nAnzahlVersendetePakete").IsRequired().HasColumnType("int");
            this.Property(x => x.IstFuerAuslieferungGesperrt).HasColumnName(@"nIstFuerAuslieferungGesperrt").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Rechnungsnummern).HasColumnName(@"cRechnungsnummern").IsOptional().HasColumnType("nvarchar").HasMaxLength(200);
            this.Property(x => x.OffenerWert).HasColumnName(@"fOffenerWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Precision and scale match the table mapping, so values read through the view and
            // through the table compare equal.
            this.Property(x => x.OffenerWertOhneStorno).HasColumnName(@"fOffenerWertOhneStorno").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }

}
