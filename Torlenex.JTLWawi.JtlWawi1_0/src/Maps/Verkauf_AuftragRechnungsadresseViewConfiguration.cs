/*
 * Maps the sales order billing address view to its entity for Entity Framework 6, naming each
 * column and giving its type and maximum length. The constructor chain works the same way as in
 * the other maps: the default constructor passes "Verkauf" and the schema constructor builds the
 * qualified view name. The composite key lets one order appear in several rows, told apart by Typ.
 * All text columns are optional nvarchar with individual length limits.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;  

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragRechnungsadresseViewConfiguration : EntityTypeConfiguration<Verkauf_AuftragRechnungsadresseView> 
    {
    	/// <summary>
    	/// Defaults the schema so the view resolves to "Verkauf.vAuftragRechnungsadresse".
    	/// </summary>
    	public Verkauf_AuftragRechnungsadresseViewConfiguration() : this("Verkauf")
    	{
    	}
    
        public Verkauf_AuftragRechnungsadresseViewConfiguration(string schema)
        {
            ToTable($"{schema}.vAuftragRechnungsadresse");

            // An order id alone is not unique here. Rows with the same AuftragId but different Typ
            // values are distinct entities, and Rowversion is also part of identity.
            HasKey(x => new { x.AuftragId, x.Typ, x.Rowversion });
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            // The nvarchar lengths set on these properties are checked by EF6's default validation
            // when SaveChanges runs; a 129-character company name would fail there before reaching
            // the database.
            Property(x => x.Firma).HasColumnName("cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Titel).HasColumnName("cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Vorname).HasColumnName("cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Zusatz).HasColumnName("cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.AdressZusatz).HasColumnName("cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PostId).HasColumnName("cPostID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Mail).HasColumnName("cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // At most five characters fit in the ISO code column.
            Property(x => x.Iso).HasColumnName("cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // Typ is the only required non-key-id column apart from the row version, since it
            // distinguishes the rows of one order.
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            // Optional tinyint, so the value is NULL or 0 to 255.
            Property(x => x.ZolldokumenteErforderlich).HasColumnName("nZolldokumenteErforderlich").IsOptional().HasColumnType("tinyint");
            // Row version that is database-computed and never written by EF, and checked for
            // concurrency on update and delete.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
