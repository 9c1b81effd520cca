/*
 * Maps DbeS_KundenRechnungsadresseView onto the view vKundenRechnungsadresse, in schema "DbeS"
 * unless the caller names another. All setup happens in the schema constructor. The view name is
 * the schema joined to the fixed view name with a dot, and the key is composite. Every property
 * gets its column name, SQL type, nullability and string length, which EF validation checks before
 * saving.
 */
using System.Data.Entity.ModelConfiguration.Conventions;
// ReSharper disable UnusedMember.Global
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using Entities;

    /// <summary>
    /// Model configuration class for the database view "DbeS.vKundenRechnungsadresse".
    /// </summary>
    public class DbeS_KundenRechnungsadresseViewConfiguration : EntityTypeConfiguration<DbeS_KundenRechnungsadresseView>
    {
        /// <summary>
        /// Delegates with "DbeS" so both constructors produce the same mapping and differ only in
        /// schema.
        /// </summary>
        public DbeS_KundenRechnungsadresseViewConfiguration() : this("DbeS")
        {
        }

        public DbeS_KundenRechnungsadresseViewConfiguration(string schema)
        {
            ToTable(schema + ".vKundenRechnungsadresse");
            // The key is made of the only three required columns, and AdresseId alone is not the
            // key: rows with the same address id but a different Standard or Typ stay separate
            // entities, while rows equal in all three collapse into one.
            HasKey(x => new { x.AdresseId, x.Standard, x.Typ, });

            // Store-generated, so EF leaves it out of inserts and reads the value back.
            Property(x => x.AdresseId).HasColumnName(@"kAdresse").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.InetAdresseId).HasColumnName(@"kInetAdresse").IsOptional().HasColumnType("int");
            // Unlike in the customer view mapping, the customer reference is optional here, so an
            // address row can come back without one.
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Zusatz).HasColumnName(@"cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.AdressZusatz).HasColumnName(@"cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PostId).HasColumnName(@"cPostID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Iso).HasColumnName(@"cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // bit maps to a bool, so Standard contributes only two possible values to the key.
            Property(x => x.Standard).HasColumnName(@"nStandard").IsRequired().HasColumnType("bit");
            Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("tinyint");
            // A value longer than 20 characters fails EF validation before any save is sent.
            Property(x => x.Ustid).HasColumnName(@"cUSTID").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
        }
    }
}
