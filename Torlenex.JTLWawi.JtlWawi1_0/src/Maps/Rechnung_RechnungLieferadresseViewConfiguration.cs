/*
 * Maps the read entity Rechnung_RechnungLieferadresseView onto the vRechnungLieferadresse view.
 * The mapping declares a composite key, and for each property its column name, nullability, SQL
 * type and length. It also declares a row-version column. Only kRechnung, nTyp and bRowversion are
 * required; every other column is optional and so maps to a value that may be null. The
 * parameterless constructor passes the default schema to the constructor that builds the mapping.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class Rechnung_RechnungLieferadresseViewConfiguration : EntityTypeConfiguration<Rechnung_RechnungLieferadresseView>
  {
    /// <summary>
    /// This constructor uses the default schema
    /// </summary>
    /// <param name="schema">Default: Rechnung</param>
    public Rechnung_RechnungLieferadresseViewConfiguration() : this("Rechnung") { }

    /// <summary>
    /// Constructor with the schema-definition
    /// </summary>
    /// <param name="schema">The database schema of the view</param>
    public Rechnung_RechnungLieferadresseViewConfiguration(string schema)
    {
      // With the default schema this resolves to Rechnung.vRechnungLieferadresse.
      this.ToTable(schema + ".vRechnungLieferadresse");

      // The key must be declared because no property follows EF's Id naming convention. With Typ
      // in it, one invoice can yield several rows, so (42, 0, v) and (42, 1, v) are distinct
      // entities.
      this.HasKey(x => new { x.RechnungId, x.Typ, x.Rowversion });


      // Properties
      this.Property(x => x.RechnungId)
        .HasColumnName("kRechnung")
        .IsRequired()
        .HasColumnType("int");
      // Optional, so a row may carry no customer id and the property is null then.
      this.Property(x => x.KundeId)
        .HasColumnName("kKunde")
        .IsOptional()
        .HasColumnType("int");
      // The string lengths here and below match the view's column sizes; for example, cFirma holds
      // up to 128 characters and cAnrede up to 30.
      this.Property(x => x.Firma)
        .HasColumnName("cFirma")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(128);
      this.Property(x => x.Anrede)
        .HasColumnName("cAnrede")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(30);
      this.Property(x => x.Titel)
        .HasColumnName("cTitel")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(64);
      this.Property(x => x.Vorname)
        .HasColumnName("cVorname")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(255);
      this.Property(x => x.Name)
        .HasColumnName("cName")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(255);
      this.Property(x => x.Strasse)
        .HasColumnName("cStrasse")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(255);
      // The postal code is kept as text of up to 24 characters, so leading zeros and letters are
      // preserved.
      this.Property(x => x.Plz)
        .HasColumnName("cPLZ")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(24);
      this.Property(x => x.Ort)
        .HasColumnName("cOrt")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(255);
      this.Property(x => x.Land)
        .HasColumnName("cLand")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(255);
      this.Property(x => x.Tel)
        .HasColumnName("cTel")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(30);
      this.Property(x => x.Zusatz)
        .HasColumnName("cZusatz")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(60);
      this.Property(x => x.AdressZusatz)
        .HasColumnName("cAdressZusatz")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(255);
      this.Property(x => x.PostId)
        .HasColumnName("cPostID")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(255);
      this.Property(x => x.Mobil)
        .HasColumnName("cMobil")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(30);
      this.Property(x => x.Mail)
        .HasColumnName("cMail")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(255);
      this.Property(x => x.Fax)
        .HasColumnName("cFax")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(30);
      this.Property(x => x.Bundesland)
        .HasColumnName("cBundesland")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(255);
      this.Property(x => x.Iso)
        .HasColumnName("cISO")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(5);
      // cKundeUstId holds at most 20 characters, and like the other address strings it may be
      // null.
      this.Property(x => x.KundeUstId)
        .HasColumnName("cKundeUstId")
        .IsOptional()
        .HasColumnType("nvarchar")
        .HasMaxLength(20);
      // As a tinyint, nTyp ranges from 0 to 255; being part of the key, it is required and never
      // null.
      this.Property(x => x.Typ)
        .HasColumnName("nTyp")
        .IsRequired()
        .HasColumnType("tinyint");
      // The bit column maps to a boolean, and because it is optional it has three states: true,
      // false, or null when the view leaves it empty.
      this.Property(x => x.ZolldokumenteErforderlich)
        .HasColumnName("nZolldokumenteErforderlich")
        .IsOptional()
        .HasColumnType("bit");
      // The row version is both a key part and a concurrency token. Computed keeps EF from ever
      // writing it, and an update whose stored version no longer matches raises a concurrency
      // exception.
      this.Property(x => x.Rowversion)
        .HasColumnName("bRowversion")
        .IsRequired()
        .IsFixedLength()
        .HasColumnType("timestamp")
        .HasMaxLength(8)
        .IsRowVersion()
        .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
    }
  }
}
