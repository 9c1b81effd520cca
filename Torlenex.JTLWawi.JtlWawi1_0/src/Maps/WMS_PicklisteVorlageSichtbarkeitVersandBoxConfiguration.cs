/*
 * Maps the entity that pairs a picklist template with a shipping box, with one row per pair. The
 * parameterless constructor applies the "WMS" schema through the schema constructor. Both key
 * columns come from the application, and the row version guards concurrent saves.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.Spatial;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WMS_PicklisteVorlageSichtbarkeitVersandBoxConfiguration : EntityTypeConfiguration<WMS_PicklisteVorlageSichtbarkeitVersandBox>
    {
        public WMS_PicklisteVorlageSichtbarkeitVersandBoxConfiguration()
            : this("WMS")
        {
        }

        public WMS_PicklisteVorlageSichtbarkeitVersandBoxConfiguration(string schema)
        {
            // With the default schema this gives "WMS.tPicklisteVorlageSichtbarkeitVersandBox".
            // EF6 treats the part before the dot as the schema.
            ToTable(schema + ".tPicklisteVorlageSichtbarkeitVersandBox");
            HasKey(x => new { x.PicklisteVorlageId, x.VersandBoxId });

            // Properties
            Property(x => x.PicklisteVorlageId)
                .HasColumnName(@"kPicklisteVorlage")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Because generation is None, EF sends whatever value the entity holds on insert. An
            // unset int goes out as 0.
            Property(x => x.VersandBoxId)
                .HasColumnName(@"kVersandBox")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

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
