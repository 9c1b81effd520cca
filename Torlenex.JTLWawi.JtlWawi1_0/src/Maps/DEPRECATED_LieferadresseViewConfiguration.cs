/*
 * Maps the address entity onto the database view vLieferadresse for Entity Framework 6 code-first,
 * so rows from that view can be queried as entity objects. The parameterless constructor passes
 * the fixed schema name "DEPRECATED" to the schema constructor. That constructor builds the
 * qualified view name, then sets the key and every column's name, type, nullability and length.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vLieferadresse
    public class DEPRECATED_LieferadresseViewConfiguration : EntityTypeConfiguration<Entities.DEPRECATED_LieferadresseView>
    {
        /// <summary>
        /// Default schema; the result is the same as calling the other constructor with
        /// "DEPRECATED".
        /// </summary>
        public DEPRECATED_LieferadresseViewConfiguration()
            : this("DEPRECATED")
        {
        }
        
        public DEPRECATED_LieferadresseViewConfiguration(string schema)
        {
            // Plain string concatenation: schema "DEPRECATED" gives "DEPRECATED.vLieferadresse".
            ToTable(schema + ".vLieferadresse");
            // The view has no primary key of its own, so EF is told to identify rows by
            // kLieferadresse; with tracking, two rows sharing that value resolve to one entity
            // instance.
            HasKey(x => x.LieferadresseId);

            // The key is the only required column, and no generated option is set here, so EF's
            // convention for a single int key applies.
            Property(x => x.LieferadresseId).HasColumnName("kLieferadresse").IsRequired().HasColumnType("int");
            // Every column after the key is optional, so null values coming from the view are
            // accepted.
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            // HasMaxLength sets the declared column size and EF's length validation on save; for
            // example, a 129-character company name exceeds the 128 limit here.
            Property(x => x.Firma).HasColumnName("cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Titel).HasColumnName("cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Vorname).HasColumnName("cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Zusatz).HasColumnName("cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.AdressZusatz).HasColumnName("cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PostId).HasColumnName("cPostID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Mail).HasColumnName("cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // At 5 characters, cISO has the shortest limit in this map.
            Property(x => x.Iso).HasColumnName("cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
        }
    }
}
