/*
 * Maps the Rechnung_RechnungAdresseView entity onto the vRechnungAdresse view, using the same
 * column names and lengths as the address table plus a customer tax number column. Unlike the
 * table mapping, it has no Rowversion and no relationship to an invoice. As a result, these rows
 * carry no concurrency check and expose no navigation to Rechnung_Rechnung. The parameterless
 * constructor only forwards the default schema to the schema constructor.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Rechnung_RechnungAdresse
    public class Rechnung_RechnungAdresseViewConfiguration : EntityTypeConfiguration<Rechnung_RechnungAdresseView>
    {
        /// <summary>
        /// Defaults to the "Rechnung" schema, giving Rechnung.vRechnungAdresse.
        /// </summary>
        public Rechnung_RechnungAdresseViewConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_RechnungAdresseViewConfiguration(string schema)
        {
            // ToTable is also used for views, and EF queries the view by name like any table.
            ToTable(schema + ".vRechnungAdresse");
            // EF needs a key even for a view, so RechnungId and Typ together must be unique across
            // the view's rows. In tracked queries, rows sharing both values resolve to a single
            // entity instance.
            HasKey(x => new { x.RechnungId, x.Typ });

            // Properties
            Property(x => x.RechnungId)
                .HasColumnName(@"kRechnung")
                .IsRequired()
                .HasColumnType("int");

            // Nullable, like the matching column in the table mapping.
            Property(x => x.KundeId)
                .HasColumnName(@"kKunde")
                .IsOptional()
                .HasColumnType("int");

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

            // The property here is spelled AdressZusatz, while the table entity uses Adresszusatz,
            // so code copying between the two types must use each type's own name.
            Property(x => x.AdressZusatz)
                .HasColumnName(@"cAdressZusatz")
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

            // No database-generated option is set here; for a composite key EF does not treat it
            // as an identity.
            Property(x => x.Typ)
                .HasColumnName(@"nTyp")
                .IsRequired()
                .HasColumnType("tinyint");

            // Exists only in the view, as an nvarchar of up to 20 characters.
            Property(x => x.KundeUstId)
                .HasColumnName(@"cKundeUstId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);
        }
    }
}
