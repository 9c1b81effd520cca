/*
 * Maps IssuerColor onto tVorgangsfarbe, defaulting to the Einstellung schema. The parameterless
 * constructor produces "Einstellung.tVorgangsfarbe". The schema constructor then sets an identity
 * key, a required text column of up to 255 characters, four optional tinyint columns, five
 * optional bit flags and a row version. No relationships are configured here.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // tVorgangsfarbe
    public partial class IssuerColorConfiguration : EntityTypeConfiguration<IssuerColor>
    {
        public IssuerColorConfiguration()
            : this("Einstellung")
        {
        }

        public IssuerColorConfiguration(string schema)
        {
            ToTable(schema + ".tVorgangsfarbe");
            // The key is generated by the database, so a value set on a new entity is not sent and
            // is replaced by the generated one after saving.
            HasKey(x => x.VorgangsfarbeId);

            // Properties
            Property(x => x.VorgangsfarbeId)
                .HasColumnName(@"kVorgangsfarbe")
                .HasColumnType("int")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.Bedeutung)
                .HasColumnName(@"cBedeutung")
                .HasColumnType("nvarchar")
                .IsRequired()
                .HasMaxLength(255);

            // SQL Server tinyint holds 0 to 255. Each of these four columns is optional, so any of
            // them may be null on its own.
            Property(x => x.Rotwert)
                .HasColumnName(@"nRotwert")
                .HasColumnType("tinyint")
                .IsOptional();

            Property(x => x.Gruenwert)
                .HasColumnName(@"nGruenwert")
                .HasColumnType("tinyint")
                .IsOptional();

            Property(x => x.Blauwert)
                .HasColumnName(@"nBlauwert")
                .HasColumnType("tinyint")
                .IsOptional();

            Property(x => x.Alphawert)
                .HasColumnName(@"nAlphawert")
                .HasColumnType("tinyint")
                .IsOptional();

            // These bit columns are optional, so each flag can be true, false or null.
            Property(x => x.Angebot)
                .HasColumnName(@"nAngebot")
                .HasColumnType("bit")
                .IsOptional();

            Property(x => x.Auftrag)
                .HasColumnName(@"nAuftrag")
                .HasColumnType("bit")
                .IsOptional();

            Property(x => x.Rechnung)
                .HasColumnName(@"nRechnung")
                .HasColumnType("bit")
                .IsOptional();

            Property(x => x.Rechnungskorrektur)
                .HasColumnName(@"nRechnungskorrektur")
                .HasColumnType("bit")
                .IsOptional();

            Property(x => x.Aktiv)
                .HasColumnName(@"nAktiv")
                .HasColumnType("bit")
                .IsOptional();

            // The same row-version setup as the other tables: the database computes it, and it is
            // compared on save to detect conflicting changes.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .HasColumnType("timestamp")
                .IsRequired()
                .IsRowVersion()
                .IsFixedLength()
                .HasMaxLength(8)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
