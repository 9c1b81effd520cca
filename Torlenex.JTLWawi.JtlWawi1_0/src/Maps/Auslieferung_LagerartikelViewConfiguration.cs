/*
 * Configures Entity Framework 6 to read Auslieferung_LagerartikelView from the vLagerartikel view
 * in a given schema, defaulting to Auslieferung. The schema constructor sets the view name and a
 * three-column key, then maps every property with its column name, type and nullability. Text
 * columns are mapped as non-Unicode varchar. The constructor ends by calling the partial hook
 * InitializePartial, so additions made there run after, and can build on, all mappings here.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Auslieferung_LagerartikelViewConfiguration : EntityTypeConfiguration<Auslieferung_LagerartikelView>
    {
        /// <summary>
        /// Supplies the default schema, so the view becomes Auslieferung.vLagerartikel.
        /// </summary>
        public Auslieferung_LagerartikelViewConfiguration()
            : this("Auslieferung")
        {
        }
    
        public Auslieferung_LagerartikelViewConfiguration(string schema)
        {
            ToTable(schema + ".vLagerartikel");
            // Views carry no primary key, so EF needs this key to track rows; rows equal in all
            // three ids become one entity instance.
            HasKey(x => new {
                    x.LagerartikelId,
                    x.LieferscheinId,
                    x.PicklistePosId
                });
    
            // Properties
            Property(x => x.LagerartikelId)
                .HasColumnName(@"kLagerartikel")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.BestellPosId)
                .HasColumnName(@"kBestellPos")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.LieferscheinPosId)
                .HasColumnName(@"kLieferscheinPos")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.LieferscheinId)
                .HasColumnName(@"kLieferschein")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.SessionId)
                .HasColumnName(@"kSessionId")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.PicklistePosId)
                .HasColumnName(@"kPicklistePos")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.WarenlagerId)
                .HasColumnName(@"kWarenlager")
                .IsOptional()
                .HasColumnType("int");
            // IsUnicode(false) agrees with the varchar column type, so the value is sent and read
            // as non-Unicode text of up to 128 characters.
            Property(x => x.Seriennr)
                .HasColumnName(@"cSeriennr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(128);
            Property(x => x.Beschreibung1)
                .HasColumnName(@"cBeschreibung1")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);
            Property(x => x.Beschreibung2)
                .HasColumnName(@"cBeschreibung2")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);
            // Called last so that an implementation of the hook sees the finished mapping and can
            // adjust it.
            InitializePartial();
        }
        /// <summary>
        /// A partial method with no implementation has no effect, so the call above is then
        /// harmless.
        /// </summary>
        partial void InitializePartial();
    }
}
