/*
 * Maps credit note positions to the tGutschriftPos table for Entity Framework 6, giving each
 * property its column name, store type, nullability and size or precision. The schema constructor
 * does the work, and the parameterless one passes "dbo" to it. After the columns are mapped,
 * InitializePartial adds the links to the article and to the order position. Warning 1591 is
 * turned off so public members need no XML documentation.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tGutschriftPos
    public class CreditNotePositionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CreditNotePosition>
    {
        public CreditNotePositionConfiguration()
            : this("dbo")
        {
        }
 
        public CreditNotePositionConfiguration(string schema)
        {
            ToTable(schema + ".tGutschriftPos");
            HasKey(x => x.GutschriftPosId);

            // The database assigns this key on insert, and Entity Framework reads it back after
            // saving.
            Property(x => x.GutschriftPosId).HasColumnName(@"kGutschriftPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"tArtikel_kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.GutschriftId).HasColumnName(@"tGutschrift_kGutschrift").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the point, so
            // 123456789012.1234567890123 fits; the other decimal columns here have the same size.
            Property(x => x.VKPreis).HasColumnName(@"fVKPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Anzahl).HasColumnName(@"nAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Bezeichnung).HasColumnName(@"cString").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.VKNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ArtikelNummer).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Lager).HasColumnName(@"nLager").IsRequired().HasColumnType("intbool");
            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsOptional().HasColumnType("int");
            Property(x => x.GutschriftStuecklisteId).HasColumnName(@"kGutschriftStueckliste").IsOptional().HasColumnType("int");
            // The server sets this 8-byte row version, and Entity Framework adds it to the WHERE
            // clause of updates and deletes, so saving a row that someone else changed first fails
            // with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
            Property(x => x.RechnungPositionId).HasColumnName(@"kRechnungPosition").IsOptional().HasColumnType("int");
            Property(x => x.AuftragsmengeReduzieren).HasColumnName(@"nAuftragsmengeReduzieren").IsRequired().HasColumnType("tinyint");
            Property(x => x.LiefermengeReduzieren).HasColumnName(@"nLiefermengeReduzieren").IsRequired().HasColumnType("tinyint");
            Property(x => x.Skontogegenbuchung).HasColumnName(@"nSkontogegenbuchung").IsRequired().HasColumnType("bit");
            InitializePartial();
        }

        private void InitializePartial()
        {
            // WithMany() with no argument makes the link one-way: no collection is mapped on the
            // article side, and the required ArtikelId holds the key.
            HasRequired(x => x.Artikel).WithMany().HasForeignKey(x => x.ArtikelId);
            HasOptional(x => x.BestellPosition).WithMany().HasForeignKey(x => x.BestellPosId);
        }
    }
}
