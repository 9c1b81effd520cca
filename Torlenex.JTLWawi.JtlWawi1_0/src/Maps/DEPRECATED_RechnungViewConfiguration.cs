/*
 * Maps a read-only invoice view into the Entity Framework 6 model, giving each column its name,
 * SQL type, length and nullability. The view has no single identifying column, so a composite key
 * built from eight required columns stands in for one. The default constructor targets the
 * DEPRECATED schema, and the second constructor lets the same mapping point at another schema.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DEPRECATED_RechnungViewConfiguration : EntityTypeConfiguration<DEPRECATED_RechnungView>
    {
        public DEPRECATED_RechnungViewConfiguration()
            : this("DEPRECATED")
        {
        }
    
        public DEPRECATED_RechnungViewConfiguration(string schema)
        {
            // The name is passed to ToTable like any table; Entity Framework queries it the same
            // way whatever database object sits behind it.
            ToTable(schema + ".vRechnung");
            // All eight key columns are required because key values may not be null, which keeps
            // optional columns such as BestellungKBestellung out of the key. Rows that agree on
            // all eight values are treated as one entity within a context.
            HasKey(x => new { x.RechnungId, x.RechnungsNr, x.Bezahlt, x.Erstellt, x.Status, x.FirmaId, x.InkassoStatus, x.Mahnstop });
    
            // Properties
            Property(x => x.BestellungKBestellung)
                .HasColumnName("tBestellung_kBestellung")
                .IsOptional()
                .HasColumnType("int");
            
            Property(x => x.RechnungId)
                .HasColumnName("kRechnung")
                .IsRequired()
                .HasColumnType("int");
            
            Property(x => x.BenutzerKBenutzer)
                .HasColumnName("tBenutzer_kBenutzer")
                .IsOptional()
                .HasColumnType("int");
            
            Property(x => x.KundeKKunde)
                .HasColumnName("tKunde_kKunde")
                .IsOptional()
                .HasColumnType("int");
            
            // The key includes this 50-character string, so two rows with the same kRechnung but
            // different numbers stay distinct entities.
            Property(x => x.RechnungsNr)
                .HasColumnName("cRechnungsNr")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            
            // A single non-Unicode character; Status below uses the same varchar(1) shape.
            Property(x => x.Bezahlt)
                .HasColumnName("cBezahlt")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);
            
            Property(x => x.Erstellt)
                .HasColumnName("dErstellt")
                .IsRequired()
                .HasColumnType("datetime");
            
            Property(x => x.Zahlungsziel)
                .HasColumnName("nZahlungsziel")
                .IsOptional()
                .HasColumnType("int");
            
            Property(x => x.Status)
                .HasColumnName("cStatus")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);
            
            Property(x => x.Erloeskonto)
                .HasColumnName("cErloeskonto")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(10);
            
            Property(x => x.FirmaId)
                .HasColumnName("kFirma")
                .IsRequired()
                .HasColumnType("int");
            
            Property(x => x.InkassoStatus)
                .HasColumnName("nInkassoStatus")
                .IsRequired()
                .HasColumnType("int");
            
            Property(x => x.Emailversandt)
                .HasColumnName("dEmailversandt")
                .IsOptional()
                .HasColumnType("datetime");
            
            Property(x => x.Druckdatum)
                .HasColumnName("dDruckdatum")
                .IsOptional()
                .HasColumnType("datetime");
            
            // Stored as bit, so the column holds only 0, 1 or the required-check failure of a
            // null.
            Property(x => x.Mahnstop)
                .HasColumnName("nMahnstop")
                .IsRequired()
                .HasColumnType("bit");
        }
    }
}
