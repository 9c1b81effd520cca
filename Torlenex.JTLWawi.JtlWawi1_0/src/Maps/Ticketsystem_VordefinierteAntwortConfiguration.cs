/*
 * Maps the Ticketsystem_VordefinierteAntwort entity onto the tVordefinierteAntwort table for the
 * Entity Framework 6 code-first model builder. It fixes each column's name, SQL type, required
 * flag and length. It also ties every row to one File through kFile_HtmlInhalt, with File holding
 * the reverse collection.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    using System.Data.Entity.Infrastructure.Annotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Ticketsystem_VordefinierteAntwortConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Ticketsystem_VordefinierteAntwort>
    {
        /// <summary>
        /// Unlike the other maps here, the default schema is Ticketsystem, so the table resolves to
        /// Ticketsystem.tVordefinierteAntwort.
        /// </summary>
        public Ticketsystem_VordefinierteAntwortConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_VordefinierteAntwortConfiguration(string schema)
        {
            // The schema is joined with a dot and no quoting, so a schema argument of "x" yields
            // the table name x.tVordefinierteAntwort.
            ToTable(schema + ".tVordefinierteAntwort");
            HasKey(x => x.VordefinierteAntwortId); 

            Property(x => x.VordefinierteAntwortId).HasColumnName("kVordefinierteAntwort").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // tinyint stores only 0 to 255, which bounds nIndex.
            Property(x => x.Index).HasColumnName("nIndex").IsRequired().HasColumnType("tinyint");
            Property(x => x.FileHtmlInhaltId).HasColumnName("kFile_HtmlInhalt").IsRequired().HasColumnType("int");

            // Foreign keys
            this.HasRequired(a => a.File).WithMany(b => b.Ticketsystem_VordefinierteAntworts).HasForeignKey(c => c.FileHtmlInhaltId);

        }
    }
}
