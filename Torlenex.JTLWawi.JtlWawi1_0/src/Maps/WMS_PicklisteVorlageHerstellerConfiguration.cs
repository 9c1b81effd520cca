/*
 * Maps the link between a picklist template and a manufacturer onto a table for Entity Framework
 * 6, with one row per pair. The parameterless constructor hands "WMS" to the schema constructor,
 * so both constructors build the same mapping and differ only in the schema prefix.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.Spatial;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WMS_PicklisteVorlageHerstellerConfiguration : EntityTypeConfiguration<WMS_PicklisteVorlageHersteller>
    {
        public WMS_PicklisteVorlageHerstellerConfiguration()
            : this("WMS")
        {
        }

        public WMS_PicklisteVorlageHerstellerConfiguration(string schema)
        {
            ToTable(schema + ".tPicklisteVorlageHersteller");
            // The composite key means a template can name a given manufacturer only once. Both key
            // parts must be set by the application, because database generation is switched off
            // below.
            HasKey(x => new { x.PicklisteVorlageId, x.HerstellerId });

            // Properties
            Property(x => x.PicklisteVorlageId)
                .HasColumnName(@"kPicklisteVorlage")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.HerstellerId)
                .HasColumnName(@"kHersteller")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // As a row version, this value is sent with every UPDATE and DELETE, so a row changed
            // by someone else makes the save fail instead of being overwritten. Computed makes EF
            // read the new value back after each save.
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
