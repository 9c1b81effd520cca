/*
 * Maps IssuerColor onto the tVorgangsfarbe table, which defaults to the Einstellung schema rather
 * than dbo. Each row holds a required description, optional colour channels, optional bit flags
 * and a row version that guards concurrent edits.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class IssuerColorConfiguration : EntityTypeConfiguration<IssuerColor>
    {
        /// <summary>
        /// The default gives "Einstellung.tVorgangsfarbe"; pass another schema to override it.
        /// </summary>
        public IssuerColorConfiguration() : this("Einstellung")
        {
        }

        public IssuerColorConfiguration(string schema)
        {
            ToTable(schema + ".tVorgangsfarbe");
            HasKey(x => x.VorgangsfarbeId);

            // Identity means the database assigns the key on insert and EF copies it back into the
            // entity.
            Property(x => x.VorgangsfarbeId).HasColumnName(@"kVorgangsfarbe").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Bedeutung).HasColumnName(@"cBedeutung").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Each channel is a nullable tinyint, so it holds 0 to 255 or null; for example,
            // channels 255, 0, 0, 255 store the maximum red and alpha values.
            Property(x => x.Rotwert).HasColumnName(@"nRotwert").IsOptional().HasColumnType("tinyint");
            Property(x => x.Gruenwert).HasColumnName(@"nGruenwert").IsOptional().HasColumnType("tinyint");
            Property(x => x.Blauwert).HasColumnName(@"nBlauwert").IsOptional().HasColumnType("tinyint");
            Property(x => x.Alphawert).HasColumnName(@"nAlphawert").IsOptional().HasColumnType("tinyint");
            Property(x => x.Angebot).HasColumnName(@"nAngebot").IsOptional().HasColumnType("bit");
            Property(x => x.Auftrag).HasColumnName(@"nAuftrag").IsOptional().HasColumnType("bit");
            Property(x => x.Rechnung).HasColumnName(@"nRechnung").IsOptional().HasColumnType("bit");
            Property(x => x.Rechnungskorrektur).HasColumnName(@"nRechnungskorrektur").IsOptional().HasColumnType("bit");
            Property(x => x.Aktiv).HasColumnName(@"nAktiv").IsOptional().HasColumnType("bit");
            // IsRowVersion makes this a concurrency token. EF puts its original value into the
            // WHERE clause of each update and delete. If another writer changed the row, no row
            // matches and SaveChanges throws DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp")
                .HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
