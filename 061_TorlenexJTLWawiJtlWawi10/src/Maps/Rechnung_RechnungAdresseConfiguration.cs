/*
 * Maps the invoice address entity onto the tRechnungAdresse table for Entity Framework 6, pairing
 * each property with its column name, SQL type, nullability and length. The parameterless
 * constructor passes the schema "Rechnung" to the schema constructor, which does all the mapping,
 * so the table resolves to Rechnung.tRechnungAdresse unless another schema is given.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungAdresseConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Rechnung_RechnungAdresse>
    {
        /// <summary>
        /// Delegates to the schema overload, so registering this class without arguments maps the
        /// entity into the Rechnung schema.
        /// </summary>
        public Rechnung_RechnungAdresseConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_RechnungAdresseConfiguration(string schema)
        {
            // The schema is joined with a dot, e.g. "Rechnung" gives "Rechnung.tRechnungAdresse";
            // EF6 reads the part before the dot as the schema name.
            ToTable(schema + ".tRechnungAdresse");
            // Composite key: at most one address row per invoice and Typ value, so an invoice
            // holds several addresses only when their Typ differs, and saving a second row with
            // the same pair violates the key.
            HasKey(x => new { x.RechnungId, x.Typ });
            // DatabaseGeneratedOption.None means kRechnung is not generated by the database; it
            // must be set before saving, and it is also the foreign key declared at the end.
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // kKunde is a nullable int with no relationship configured in this mapping.
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            // Each string limit matches its nvarchar column size.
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
            Property(x => x.Adresszusatz).HasColumnName("cAdresszusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.PostId).HasColumnName("cPostID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Mail).HasColumnName("cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Iso).HasColumnName("cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // Optional bit, so the flag can be null as well as true or false.
            Property(x => x.ZolldokumenteErforderlich).HasColumnName("nZolldokumenteErforderlich").IsOptional().HasColumnType("bit");
            // tinyint limits Typ to 0 through 255; as a key part it is supplied by the caller, not
            // generated.
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // IsRowVersion makes bRowversion a concurrency token: EF adds the loaded value to the
            // WHERE clause of updates and deletes and throws a concurrency exception when no row
            // matches, while Computed makes EF read the new value back after each save instead of
            // writing it.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            // Each address needs an owning Rechnung_Rechnung; RechnungId is both key part and
            // foreign key, and the invoice reaches its addresses through
            // Rechnung_RechnungAdresses.
            HasRequired(a => a.Rechnung_Rechnung).WithMany(b => b.Rechnung_RechnungAdresses).HasForeignKey(c => c.RechnungId);
        }
    }
}
