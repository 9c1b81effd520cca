/*
 * Maps the address entity onto the view vAdresse, so address rows can be queried through Entity
 * Framework. The prefixed column names are mapped to the entity's properties. The parameterless
 * constructor fixes the schema to DbeS, and the other constructor builds the name schema.vAdresse
 * from any schema it is given. Most columns are optional nvarchar with their own length limits;
 * only the id and the type are required.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_AdresseViewConfiguration : EntityTypeConfiguration<DbeS_AdresseView>
    {
        public DbeS_AdresseViewConfiguration() : this("DbeS")
        {
        }
        
        public DbeS_AdresseViewConfiguration(string schema)
        {
            ToTable($"{schema}.vAdresse");
    		
            // Entity Framework uses this key for object identity: rows with the same AdresseId and
            // Typ in one context come back as the same object. So one address id may appear once
            // per type value; for example, id 7 with Typ 0 and id 7 with Typ 1 are two entities.
            HasKey(x => new { x.AdresseId, x.Typ});
    		
			// Marked as identity, so on insert Entity Framework sends no value for kAdresse and
			// reads the generated one back.
			Property(x => x.AdresseId).HasColumnName("kAdresse").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
			Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Firma).HasColumnName("cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
			Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.Nachname).HasColumnName("cNachname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
			Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Titel).HasColumnName("cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
			Property(x => x.Vorname).HasColumnName("cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.AdressZusatz).HasColumnName("cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Mail).HasColumnName("cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Zusatz).HasColumnName("cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
			// tinyint holds 0 to 255. Standard may be null, while Typ is required because it is
			// part of the key.
			Property(x => x.Standard).HasColumnName("nStandard").IsOptional().HasColumnType("tinyint");
			Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
			Property(x => x.Ustid).HasColumnName("cUSTID").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
        }
    }
}
