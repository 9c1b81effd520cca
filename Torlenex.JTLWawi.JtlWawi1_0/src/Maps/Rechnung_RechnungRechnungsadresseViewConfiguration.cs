/*
 * Maps an entity onto a database view of name, address and contact columns keyed by kRechnung. The
 * parameterless constructor passes the schema "Rechnung" to the second constructor, which names
 * the view and sets a composite key. It then binds each property to its column, SQL type,
 * nullability and length. Nothing takes effect until a model builder registers an instance of this
 * configuration.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class Rechnung_RechnungRechnungsadresseViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungRechnungsadresseView>
  {
    public Rechnung_RechnungRechnungsadresseViewConfiguration()
        : this("Rechnung")
    {
    }

    /// <summary>
    /// The schema is joined to the view name with a dot, so the default gives
    /// Rechnung.vRechnungRechnungsadresse and passing "dbo" gives dbo.vRechnungRechnungsadresse.
    /// </summary>
    public Rechnung_RechnungRechnungsadresseViewConfiguration(string schema)
    {
      ToTable(schema + ".vRechnungRechnungsadresse");
      // Entity Framework needs a key for every entity, so the view is keyed on kRechnung, nTyp and
      // bRowversion together; for kRechnung 5, rows with nTyp 0 and nTyp 1 become two separate
      // tracked entities, and all three key columns are mapped as required.
      HasKey(x => new { x.RechnungId, x.Typ, x.Rowversion });

      Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
      Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
      // These lengths match the column sizes, so when validation on save is enabled a
      // 129-character Firma is rejected against the limit of 128 before any SQL is sent.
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
      Property(x => x.KundeUstId).HasColumnName("cKundeUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
      Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
      Property(x => x.ZolldokumenteErforderlich).HasColumnName("nZolldokumenteErforderlich").IsOptional().HasColumnType("bit");
      // bRowversion is an 8-byte value written by the server: IsRowVersion makes it a concurrency
      // token that is added to update and delete conditions, and Computed makes Entity Framework
      // read it back rather than send it.
      Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    }
  }
}
