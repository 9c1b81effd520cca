/*
 * Maps the Rechnung_RechnungAdresse entity onto the tRechnungAdresse table using Entity Framework
 * 6 fluent configuration. It sets the key and, for each column, its name, SQL type, nullability
 * and length. The parameterless constructor only forwards a default schema, so all mapping work
 * happens in the schema constructor. Through RechnungId, each address row belongs to exactly one
 * Rechnung_Rechnung and appears in that invoice's Rechnung_RechnungAdresses collection. Because
 * this relationship is required, an address needs a valid invoice key to be saved. The Rowversion
 * column makes updates check for concurrent changes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Rechnung_RechnungAdresse
    public class Rechnung_RechnungAdresseConfiguration : EntityTypeConfiguration<Rechnung_RechnungAdresse>
    {
        /// <summary>
        /// Uses the "Rechnung" schema, so the table resolves to Rechnung.tRechnungAdresse.
        /// </summary>
        public Rechnung_RechnungAdresseConfiguration()
            : this("Rechnung")
        {
        }

        /// <summary>
        /// The schema is joined to the table name with a dot: "dbo" gives dbo.tRechnungAdresse, and
        /// a null schema concatenates as empty, giving .tRechnungAdresse.
        /// </summary>
        public Rechnung_RechnungAdresseConfiguration(string schema)
        {
            ToTable(schema + ".tRechnungAdresse");
            // The composite key lets one invoice hold several address rows as long as each has a
            // different Typ. For example, invoice 42 may have one row with Typ 1 and one with Typ
            // 2, but not two rows with Typ 1. RechnungId is marked not database-generated because
            // the application copies it from the parent invoice.
            HasKey(x => new { x.RechnungId, x.Typ });

            // Properties
            Property(x => x.RechnungId)
                .HasColumnName(@"kRechnung")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // KundeId is a nullable int column, and no customer relationship is configured for it
            // here.
            Property(x => x.KundeId)
                .HasColumnName(@"kKunde")
                .IsOptional()
                .HasColumnType("int");

            // The string lengths set here become the nvarchar sizes, so Firma holds up to 128
            // characters. Values longer than a column's length do not fit that column.
            Property(x => x.Firma)
                .HasColumnName(@"cFirma")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);

            Property(x => x.Anrede)
                .HasColumnName(@"cAnrede")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);

            Property(x => x.Titel)
                .HasColumnName(@"cTitel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);

            Property(x => x.Vorname)
                .HasColumnName(@"cVorname")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Strasse)
                .HasColumnName(@"cStrasse")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Plz)
                .HasColumnName(@"cPLZ")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(24);

            Property(x => x.Ort)
                .HasColumnName(@"cOrt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Land)
                .HasColumnName(@"cLand")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Tel)
                .HasColumnName(@"cTel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);

            Property(x => x.Zusatz)
                .HasColumnName(@"cZusatz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(60);

            Property(x => x.Adresszusatz)
                .HasColumnName(@"cAdresszusatz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.PostId)
                .HasColumnName(@"cPostID")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Mobil)
                .HasColumnName(@"cMobil")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);

            Property(x => x.Mail)
                .HasColumnName(@"cMail")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Fax)
                .HasColumnName(@"cFax")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);

            Property(x => x.Bundesland)
                .HasColumnName(@"cBundesland")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Iso)
                .HasColumnName(@"cISO")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(5);

            // A nullable bit column, so the property can be true, false or null.
            Property(x => x.ZolldokumenteErforderlich)
                .HasColumnName(@"nZolldokumenteErforderlich")
                .IsOptional()
                .HasColumnType("bit");

            // A tinyint maps to a byte, so Typ ranges from 0 to 255. It is part of the key, which
            // is why it is required and supplied by the application.
            Property(x => x.Typ)
                .HasColumnName(@"nTyp")
                .IsRequired()
                .HasColumnType("tinyint")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // An 8-byte SQL timestamp used as a concurrency token. EF adds the originally read
            // value to the WHERE clause of UPDATE and DELETE; if the row has changed since it was
            // read, no row matches and SaveChanges throws DbUpdateConcurrencyException. Because
            // the column is marked computed, EF reads the new value back after each save.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            HasRequired(a => a.Rechnung_Rechnung)
                .WithMany(b => b.Rechnung_RechnungAdresses)
                .HasForeignKey(c => c.RechnungId);
        }
    }
}
