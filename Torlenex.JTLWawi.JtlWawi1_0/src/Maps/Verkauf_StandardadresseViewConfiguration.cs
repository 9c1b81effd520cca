/*
 * Maps the Verkauf_StandardadresseView entity onto the database object "vStandardadresse" through
 * Entity Framework's fluent configuration, with one key column and a set of customer and address
 * text columns. Each property is bound to a prefixed column name. Each text column is declared as
 * optional, non-Unicode varchar with a fixed maximum length, which shapes how Entity Framework
 * types query parameters and describes the column in the model.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_StandardadresseViewConfiguration : EntityTypeConfiguration<Verkauf_StandardadresseView>
    {
        /// <summary>
        /// The parameterless constructor chains to the schema overload with "Verkauf", so the
        /// default mapping targets Verkauf.vStandardadresse.
        /// </summary>
        public Verkauf_StandardadresseViewConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_StandardadresseViewConfiguration(string schema)
        {
            // The schema is joined to the object name by plain concatenation. For example,
            // "Archiv" becomes "Archiv.vStandardadresse", and a null schema becomes
            // ".vStandardadresse".
            ToTable(schema + ".vStandardadresse");
            // KundeId is the only key, so Entity Framework identifies and tracks each row solely
            // by kKunde.
            HasKey(x => x.KundeId);

            // Properties
            Property(x => x.KundeId)
                .HasColumnName("kKunde")
                .IsRequired()
                .HasColumnType("int");

            // Strings are not marked required, so rows with NULL in these columns still load, and
            // the properties come back as null.
            Property(x => x.KundenNr)
                .HasColumnName("cKundenNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            Property(x => x.Kundengruppe)
                .HasColumnName("cKundengruppe")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.KundeEbayName)
                .HasColumnName("cKundeEbayName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);

            Property(x => x.Firma)
                .HasColumnName("cFirma")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);

            Property(x => x.Vorname)
                .HasColumnName("cVorname")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);

            Property(x => x.Name)
                .HasColumnName("cName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);

            Property(x => x.Strasse)
                .HasColumnName("cStrasse")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);

            // The postal code is kept as text of up to 15 characters. A value such as "01067"
            // therefore keeps its leading zero, and codes containing letters or spaces fit as
            // well.
            Property(x => x.Plz)
                .HasColumnName("cPlz")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(15);

            Property(x => x.Ort)
                .HasColumnName("cOrt")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);

            Property(x => x.Land)
                .HasColumnName("cLand")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            Property(x => x.Bundesland)
                .HasColumnName("cBundesland")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);

            // Phone and fax are stored as text capped at 20 characters, so formatting characters
            // such as "+" or "/" are kept as entered.
            Property(x => x.Tel)
                .HasColumnName("cTel")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(20);

            Property(x => x.Fax)
                .HasColumnName("cFax")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(20);

            Property(x => x.Mail)
                .HasColumnName("cMail")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            Property(x => x.Ustid)
                .HasColumnName("cUSTID")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(20);
        }
    }
}
