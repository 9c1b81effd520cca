/*
 * Maps a read-only billing-address view into the Entity Framework 6 model, one row per address
 * keyed by kRechnungsadresse. Apart from the key, every column is optional, so any property except
 * RechnungsadresseId can come back null. Each text column gets its nvarchar type and maximum
 * length. The default constructor targets the DEPRECATED schema, and the second constructor lets
 * the caller choose another schema.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DEPRECATED_RechnungsadresseViewConfiguration : EntityTypeConfiguration<DEPRECATED_RechnungsadresseView>
    {
        public DEPRECATED_RechnungsadresseViewConfiguration()
            : this("DEPRECATED")
        {
        }
    
        /// <summary>
        /// The schema string is prefixed with a dot, so schema X maps to X.vRechnungsadresse.
        /// </summary>
        public DEPRECATED_RechnungsadresseViewConfiguration(string schema)
        {
            ToTable(schema + ".vRechnungsadresse");
            // A single column identifies each row here, unlike the eight-part key of the invoice
            // view, so two rows sharing kRechnungsadresse are resolved to one entity in a context.
            HasKey(x => x.RechnungsadresseId);
    
            // Properties
            Property(x => x.RechnungsadresseId)
                .HasColumnName("kRechnungsadresse")
                .IsRequired()
                .HasColumnType("int");
            
            // Optional, so an address row may carry no customer id at all.
            Property(x => x.KundeId)
                .HasColumnName("kKunde")
                .IsOptional()
                .HasColumnType("int");
            
            // The maximum lengths here describe the columns to Entity Framework; strings longer
            // than a given limit, such as 128 for cFirma, exceed the mapped column size.
            Property(x => x.Firma)
                .HasColumnName("cFirma")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);
            
            Property(x => x.Anrede)
                .HasColumnName("cAnrede")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            
            Property(x => x.Titel)
                .HasColumnName("cTitel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);
            
            Property(x => x.Vorname)
                .HasColumnName("cVorname")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            Property(x => x.Name)
                .HasColumnName("cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            Property(x => x.Strasse)
                .HasColumnName("cStrasse")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            // Kept as text of up to 24 characters rather than a number, so leading zeros and
            // letters in the value survive.
            Property(x => x.Plz)
                .HasColumnName("cPLZ")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(24);
            
            Property(x => x.Ort)
                .HasColumnName("cOrt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            Property(x => x.Land)
                .HasColumnName("cLand")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            // Tel, Mobil and Fax share the same 30-character nvarchar limit.
            Property(x => x.Tel)
                .HasColumnName("cTel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            
            Property(x => x.Zusatz)
                .HasColumnName("cZusatz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(60);
            
            Property(x => x.AdressZusatz)
                .HasColumnName("cAdressZusatz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            Property(x => x.PostId)
                .HasColumnName("cPostID")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            Property(x => x.Mobil)
                .HasColumnName("cMobil")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            
            Property(x => x.Mail)
                .HasColumnName("cMail")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            Property(x => x.Fax)
                .HasColumnName("cFax")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            
            Property(x => x.Bundesland)
                .HasColumnName("cBundesland")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            
            // At most 5 characters, far shorter than the 255 allowed for cLand.
            Property(x => x.Iso)
                .HasColumnName("cISO")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(5);
            
            // The customer number is text of up to 30 characters, separate from the integer kKunde
            // above.
            Property(x => x.KundenNr)
                .HasColumnName("cKundenNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            
            Property(x => x.ZHaenden)
                .HasColumnName("cZHaenden")
                .IsOptional()
                .HasColumnType("int");
        }
    }
}
