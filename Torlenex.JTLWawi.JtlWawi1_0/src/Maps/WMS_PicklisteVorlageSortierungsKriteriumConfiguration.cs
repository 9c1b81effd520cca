/*
 * Maps the sort criteria of a picklist template for Entity Framework 6. Each row holds one
 * criterion at one position, with flags for whether it is active and whether it sorts ascending.
 * Unlike the link tables, the key combines the template with the position number, so it is
 * positions, not Id values, that must be unique per template. The parameterless constructor
 * applies the "WMS" schema.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.Spatial;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WMS_PicklisteVorlageSortierungsKriteriumConfiguration : EntityTypeConfiguration<WMS_PicklisteVorlageSortierungsKriterium>
    {
        public WMS_PicklisteVorlageSortierungsKriteriumConfiguration()
            : this("WMS")
        {
        }

        public WMS_PicklisteVorlageSortierungsKriteriumConfiguration(string schema)
        {
            ToTable(schema + ".tPicklisteVorlageSortierungsKriterium");
            // Sort is a tinyint, so a template can hold at most 256 positions, from 0 to 255. Two
            // criteria at the same position in one template clash on the key.
            HasKey(x => new { x.PicklisteVorlageId, x.Sort });

            // Properties
            Property(x => x.PicklisteVorlageId)
                .HasColumnName(@"kPicklisteVorlage")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.Aktiv)
                .HasColumnName(@"nAktiv")
                .IsRequired()
                .HasColumnType("bit");

            Property(x => x.Sort)
                .HasColumnName(@"nSort")
                .IsRequired()
                .HasColumnType("tinyint")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Id is a plain required column and not part of the key, so the same value may appear
            // at several positions of one template.
            Property(x => x.Id)
                .HasColumnName(@"nID")
                .IsRequired()
                .HasColumnType("tinyint");

            // The database column is named exactly "Aufsteigend", without the prefix the other
            // columns carry. A rename on the entity must keep this column name.
            Property(x => x.Aufsteigend)
                .HasColumnName(@"Aufsteigend")
                .IsRequired()
                .HasColumnType("bit");

            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
