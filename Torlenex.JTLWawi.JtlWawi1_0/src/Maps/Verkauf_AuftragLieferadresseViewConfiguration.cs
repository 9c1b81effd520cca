/*
 * Maps the order delivery-address entity onto the database object vAuftragLieferadresse for Entity
 * Framework 6 code-first, within a schema chosen at construction. The constructor sets the table
 * name, a three-part key and each property's column name, SQL type, nullability and length. The
 * parameterless constructor uses the schema "Verkauf".
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Verkauf_AuftragLieferadresseView
	public class Verkauf_AuftragLieferadresseViewConfiguration : EntityTypeConfiguration<Entities.Verkauf_AuftragLieferadresseView>
    {
        /// <summary>
        /// Passes the default schema, so this mapping resolves to Verkauf.vAuftragLieferadresse.
        /// </summary>
        public Verkauf_AuftragLieferadresseViewConfiguration() : this ("Verkauf")
        {
        }

        public Verkauf_AuftragLieferadresseViewConfiguration(string schema) 
        {
            // The schema is put directly in front of the name, e.g. "Verkauf" gives
            // "Verkauf.vAuftragLieferadresse", which Entity Framework reads as schema plus table.
            ToTable($"{schema}.vAuftragLieferadresse");
            // Entity Framework identifies tracked rows by these three values together, so one
            // order can appear once per Typ; two rows sharing all three would be treated as one
            // entity.
            HasKey(x => new {
                x.AuftragId,
                x.Typ,
                x.Rowversion
            });
            // Required because it is part of the key.
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            // Optional, so the column may hold NULL for an order without a customer reference.
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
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
            Property(x => x.Iso).HasColumnName("cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // Also a key part, hence required; stored as a one-byte tinyint.
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ZolldokumenteErforderlich).HasColumnName("nZolldokumenteErforderlich").IsOptional().HasColumnType("tinyint");
            // Fixed 8-byte timestamp that the database computes, so Entity Framework never writes
            // it and uses it as the concurrency token when updating or deleting.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
