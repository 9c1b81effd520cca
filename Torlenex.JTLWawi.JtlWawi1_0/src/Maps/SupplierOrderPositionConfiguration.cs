/*
 * Maps supplier order positions onto tLieferantenBestellungPos for Entity Framework 6. The
 * constructor sets the table, the identity key and the column types. It then calls
 * InitializePartial, which adds two required links: to Artikel through ArtikelId and to
 * LieferscheinPos through LieferscheinPosId. Neither link has an inverse collection. The
 * parameterless constructor uses the dbo schema.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;

    // SupplierOrderPosition
    public class SupplierOrderPositionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SupplierOrderPosition>
    {
        public SupplierOrderPositionConfiguration() : this("dbo")
        { }

        public SupplierOrderPositionConfiguration(string schema)
        {
            ToTable(schema + ".tLieferantenBestellungPos");
            HasKey(x => x.LieferantenBestellungPosId);
            
            // The database assigns this key on insert and EF reads it back into the entity.
            Property(x => x.LieferantenBestellungPosId).HasColumnName(@"kLieferantenBestellungPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // Required, but this file maps no relation for it, so it stays a plain int column in
            // the model.
            Property(x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenBestellung").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferantenArtNr).HasColumnName(@"cLieferantenArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferantenBezeichnung).HasColumnName(@"cLieferantenBezeichnung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Every decimal column in this table uses decimal(25,13), which keeps 13 digits after
            // the point and 12 before it. For example, 1234.5 is stored as 1234.5000000000000.
            Property(x => x.Ust).HasColumnName(@"fUST").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Menge).HasColumnName(@"fMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Notes may be up to 2000 characters, far longer than the 255 of the other text
            // columns.
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.PosTyp).HasColumnName(@"nPosTyp").IsOptional().HasColumnType("int");
            Property(x => x.NameLieferant).HasColumnName(@"cNameLieferant").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Liefertage).HasColumnName(@"nLiefertage").IsOptional().HasColumnType("int");
            Property(x => x.Lieferdatum).HasColumnName(@"dLieferdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
            // Required and the key of a required link below, so each position must point to an
            // existing LieferscheinPos row.
            Property(x => x.LieferscheinPosId).HasColumnName(@"kLieferscheinPos").IsRequired().HasColumnType("int");
            Property(x => x.VpeEinheit).HasColumnName(@"cVPEEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.VpeMenge).HasColumnName(@"nVPEMenge").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MengeGeliefert).HasColumnName(@"fMengeGeliefert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Concurrency token: updates and deletes carry the loaded value in their WHERE clause
            // and fail with a concurrency exception if the row changed meanwhile. EF never writes
            // this column.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        // Foreign keys
        private void InitializePartial()
        {
            // WithMany() without an argument lets many positions share one Artikel with no
            // collection on Artikel. HasRequired makes ArtikelId non-nullable in the model.
            HasRequired(a => a.Artikel).WithMany().HasForeignKey(c => c.ArtikelId);
            // Same pattern: many positions per LieferscheinPos, with no back collection and a
            // non-nullable key.
            HasRequired(a => a.LieferscheinPos).WithMany().HasForeignKey(c => c.LieferscheinPosId);
        }
    }

}
