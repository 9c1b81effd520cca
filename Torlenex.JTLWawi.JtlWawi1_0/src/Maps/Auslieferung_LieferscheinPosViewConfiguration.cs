/*
 * Configures Entity Framework 6 to read Auslieferung_LieferscheinPosView from the vLieferscheinPos
 * view of a schema, defaulting to Auslieferung. The schema constructor names the view and builds a
 * fourteen-property composite key. It then maps every column with its name, SQL type and
 * nullability. Decimals use precision 28 with scale 14, except the open quantity, and text columns
 * are non-Unicode varchar with a set maximum length. The final call to InitializePartial lets
 * another part of the partial class add to, or override, these mappings once they are all in
 * place.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Auslieferung_LieferscheinPosViewConfiguration : EntityTypeConfiguration<Auslieferung_LieferscheinPosView>
    {
        /// <summary>
        /// No argument means the view is read as Auslieferung.vLieferscheinPos.
        /// </summary>
        public Auslieferung_LieferscheinPosViewConfiguration()
            : this("Auslieferung")
        {
        }
    
        public Auslieferung_LieferscheinPosViewConfiguration(string schema)
        {
            ToTable(schema + ".vLieferscheinPos");
            // Every required id, quantity, price, tax, discount, purchase price and sort value is
            // a key member. Two rows are separate entities only if one of these fourteen values
            // differs. Because EF refuses edits to key properties of tracked entities, these
            // values are effectively read-only.
            HasKey(x => new {
                    x.LieferscheinPosId,
                    x.LieferscheinId,
                    x.BestellPosId,
                    x.BestellungId,
                    x.ArtikelId,
                    x.Anzahl,
                    x.VkNetto,
                    x.VkPreis,
                    x.MwSt,
                    x.Rabatt,
                    x.BestellStuecklisteId,
                    x.EkNetto,
                    x.Sort,
                    x.AnzahlBestellung
                });
    
            // Properties
            Property(x => x.LieferscheinPosId)
                .HasColumnName(@"kLieferscheinPos")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.LieferscheinId)
                .HasColumnName(@"kLieferschein")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.BestellPosId)
                .HasColumnName(@"kBestellPos")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.BestellungId)
                .HasColumnName(@"kBestellung")
                .IsRequired()
                .HasColumnType("int");
            // Optional tinyint, limited to 0 through 255.
            Property(x => x.Typ)
                .HasColumnName(@"nTyp")
                .IsOptional()
                .HasColumnType("tinyint");
            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
            // Non-Unicode text up to 100 characters, matching the varchar column.
            Property(x => x.ArtNr)
                .HasColumnName(@"cArtNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(100);
            Property(x => x.String)
                .HasColumnName(@"cString")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.StringStandard)
                .HasColumnName(@"cStringStandard")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            // Scale 14 of precision 28 allows 14 integer digits; for example 10.5 is stored as
            // 10.50000000000000.
            Property(x => x.Anzahl)
                .HasColumnName(@"fAnzahl")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28,14);
            Property(x => x.VkNetto)
                .HasColumnName(@"fVKNetto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28,14);
            Property(x => x.VkPreis)
                .HasColumnName(@"fVKPreis")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28,14);
            Property(x => x.MwSt)
                .HasColumnName(@"fMwSt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28,14);
            Property(x => x.Rabatt)
                .HasColumnName(@"fRabatt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28,14);
            // The longest column here, holding up to 4000 non-Unicode characters.
            Property(x => x.Hinweis)
                .HasColumnName(@"cHinweis")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(4000);
            Property(x => x.HinweisBestellung)
                .HasColumnName(@"cHinweisBestellung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(2000);
            Property(x => x.HatUpload)
                .HasColumnName(@"nHatUpload")
                .IsOptional()
                .HasColumnType("int");
            // Short non-Unicode text of at most 30 characters.
            Property(x => x.Unique)
                .HasColumnName(@"cUnique")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);
            Property(x => x.BestellStuecklisteId)
                .HasColumnName(@"kBestellStueckliste")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.KonfigitemId)
                .HasColumnName(@"kKonfigitem")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.EkNetto)
                .HasColumnName(@"fEKNetto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28,14);
            Property(x => x.OrderItemId)
                .HasColumnName(@"cOrderItemId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.ItemId)
                .HasColumnName(@"cItemID")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.TransactionId)
                .HasColumnName(@"cTransactionID")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            // Optional int; rows without a value map to none instead of failing.
            Property(x => x.AmazonBestellungPosId)
                .HasColumnName(@"kAmazonBestellungPos")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.Sort)
                .HasColumnName(@"nSort")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.AnzahlBestellung)
                .HasColumnName(@"fAnzahlBestellung")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28,14);
            // The only decimal with precision 38: with scale 14 it allows 24 integer digits. It is
            // optional and not part of the key.
            Property(x => x.AnzahlOffen)
                .HasColumnName(@"fAnzahlOffen")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(38,14);
            // Optional int and not a key member, so it may be absent in any row.
            Property(x => x.SessionId)
                .HasColumnName(@"kSessionId")
                .IsOptional()
                .HasColumnType("int");
            // Runs after every mapping above so that an implementation of the hook can refine
            // them.
            InitializePartial();
        }
        partial void InitializePartial();
    }
}
