/*
 * Maps an entity type onto a schema-qualified database view using the Entity Framework fluent API.
 * The constructors pick the schema, then one configuration pass names the view, declares a
 * composite key and binds every property to its column with an SQL type, size and nullability.
 * Five properties are optional. The key is made of exactly the remaining required properties.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_ExternerBelegTransaktionViewConfiguration : EntityTypeConfiguration<Rechnung_ExternerBelegTransaktionView>
    {
        /// <summary>
        /// The parameterless form chains to the schema overload with "Rechnung", so the default
        /// target is "Rechnung.vExternerBelegTransaktion".
        /// </summary>
        public Rechnung_ExternerBelegTransaktionViewConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_ExternerBelegTransaktionViewConfiguration(string schema)
        {
            // The name is plain concatenation, so the schema needs no trailing dot. For example,
            // "Archiv" yields "Archiv.vExternerBelegTransaktion". A null schema yields
            // ".vExternerBelegTransaktion".
            ToTable(schema + ".vExternerBelegTransaktion");
            // The key lists every property mapped as required and none mapped as optional. If a
            // property's requiredness changes below, this list has to be changed with it so the
            // two stay consistent.
            HasKey(x => new {
                x.ExternerBelegTransaktionId,
                x.ExternerBelegId,
                x.Transaktionstyp,
                x.TransaktionId,
                x.TransaktionsdatumUtc,
                x.LaName,
                x.LaAdresse1,
                x.LaAdresse2,
                x.LaAdresse3,
                x.LaOrt,
                x.LaStaat,
                x.LaPostcode,
                x.LaLandIso,
                x.LaTelefon,
                x.VaOrt,
                x.VaStaat,
                x.VaPostcode,
                x.VaLandIso,
            });


            // Properties
            Property(x => x.ExternerBelegTransaktionId)
                .HasColumnName("kExternerBelegTransaktion")
                .HasColumnType("int")
                .IsRequired()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)
                ;

            // The row's own identifier and this reference id are both int and required. Only the
            // row identifier is marked store-generated.
            Property(x => x.ExternerBelegId)
                .HasColumnName("kExternerBeleg")
                .HasColumnType("int")
                .IsRequired()
                ;

            // tinyint holds 0 to 255. The matching text label is mapped separately as the optional
            // varchar column that follows.
            Property(x => x.Transaktionstyp)
                .HasColumnName("nTransaktionstyp")
                .HasColumnType("tinyint")
                .IsRequired()
                ;

            // This is the only column mapped as non-Unicode varchar, and IsUnicode(false) must
            // agree with that column type. Its limit of 8 characters is the shortest of any text
            // column here.
            Property(x => x.TransaktionstypName)
                .HasColumnName("cTransaktionstypName")
                .HasColumnType("varchar")
                .HasMaxLength(8)
                .IsOptional()
                .IsUnicode(false)
                ;

            // This is a required nvarchar(50) column. The related transaction id that follows has
            // the same type and size but may be null.
            Property(x => x.TransaktionId)
                .HasColumnName("cTransaktionId")
                .HasColumnType("nvarchar")
                .HasMaxLength(50)
                .IsRequired()
                ;

            Property(x => x.BezugstransaktionId)
                .HasColumnName("cBezugstransaktionId")
                .HasColumnType("nvarchar")
                .HasMaxLength(50)
                .IsOptional()
                ;

            // datetime2 keeps more precision and a wider date range than datetime. The external
            // order date below uses the same type but is optional.
            Property(x => x.TransaktionsdatumUtc)
                .HasColumnName("dTransaktionsdatumUtc")
                .HasColumnType("datetime2")
                .IsRequired()
                ;

            Property(x => x.ExterneAuftragsnummer)
                .HasColumnName("cExterneAuftragsnummer")
                .HasColumnType("nvarchar")
                .HasMaxLength(50)
                .IsOptional()
                ;

            Property(x => x.ExternesAuftragsdatumUtc)
                .HasColumnName("dExternesAuftragsdatumUtc")
                .HasColumnType("datetime2")
                .IsOptional()
                ;

            Property(x => x.KundenAuftragsnummer)
                .HasColumnName("cKundenAuftragsnummer")
                .HasColumnType("nvarchar")
                .HasMaxLength(50)
                .IsOptional()
                ;

            // The "La" columns (name, three address lines, city, state, phone) are required
            // nvarchar(100), except the postcode at 20 and the country code at 2.
            Property(x => x.LaName)
                .HasColumnName("cLAName")
                .HasColumnType("nvarchar")
                .HasMaxLength(100)
                .IsRequired()
                ;

            Property(x => x.LaAdresse1)
                .HasColumnName("cLAAdresse1")
                .HasColumnType("nvarchar")
                .HasMaxLength(100)
                .IsRequired()
                ;

            Property(x => x.LaAdresse2)
                .HasColumnName("cLAAdresse2")
                .HasColumnType("nvarchar")
                .HasMaxLength(100)
                .IsRequired()
                ;

            Property(x => x.LaAdresse3)
                .HasColumnName("cLAAdresse3")
                .HasColumnType("nvarchar")
                .HasMaxLength(100)
                .IsRequired()
                ;

            Property(x => x.LaOrt)
                .HasColumnName("cLAOrt")
                .HasColumnType("nvarchar")
                .HasMaxLength(100)
                .IsRequired()
                ;

            Property(x => x.LaStaat)
                .HasColumnName("cLAStaat")
                .HasColumnType("nvarchar")
                .HasMaxLength(100)
                .IsRequired()
                ;

            Property(x => x.LaPostcode)
                .HasColumnName("cLAPostcode")
                .HasColumnType("nvarchar")
                .HasMaxLength(20)
                .IsRequired()
                ;

            // This is an nchar(2) column marked fixed-length, so stored values always occupy two
            // characters. A one-letter value would come back padded with a space.
            Property(x => x.LaLandIso)
                .HasColumnName("cLALandISO")
                .HasColumnType("nchar")
                .HasMaxLength(2)
                .IsFixedLength()
                .IsRequired()
                ;

            Property(x => x.LaTelefon)
                .HasColumnName("cLATelefon")
                .HasColumnType("nvarchar")
                .HasMaxLength(100)
                .IsRequired()
                ;

            // The "Va" group maps only city, state, postcode and country. Its sizes match the
            // corresponding "La" columns.
            Property(x => x.VaOrt)
                .HasColumnName("cVAOrt")
                .HasColumnType("nvarchar")
                .HasMaxLength(100)
                .IsRequired()
                ;

            Property(x => x.VaStaat)
                .HasColumnName("cVAStaat")
                .HasColumnType("nvarchar")
                .HasMaxLength(100)
                .IsRequired()
                ;

            Property(x => x.VaPostcode)
                .HasColumnName("cVAPostcode")
                .HasColumnType("nvarchar")
                .HasMaxLength(20)
                .IsRequired()
                ;

            // This column uses the same fixed two-character mapping as the "La" country code. Both
            // are part of the key.
            Property(x => x.VaLandIso)
                .HasColumnName("cVALandISO")
                .HasColumnType("nchar")
                .HasMaxLength(2)
                .IsFixedLength()
                .IsRequired()
                ;

        }
    }
}
