/*
 * Maps the WMS_PicklisteVorlageVorgangsTypen entity to a link table with Entity Framework 6 fluent
 * configuration. The table is keyed by two ints that the caller supplies.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.Utils;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WMS_PicklisteVorlageVorgangsTypen
    public class WMS_PicklisteVorlageVorgangsTypenConfiguration : EntityTypeConfiguration<WMS_PicklisteVorlageVorgangsTypen>
    {
        public WMS_PicklisteVorlageVorgangsTypenConfiguration() : this("WMS") { }
        public WMS_PicklisteVorlageVorgangsTypenConfiguration(string schema) 
        {
            // The schema is prepended as given, so the default yields
            // WMS.tPicklisteVorlageVorgangsTypen.
            ToTable(schema + ".tPicklisteVorlageVorgangsTypen");
            HasKey(x => new {x.PicklisteVorlageId, x.VorgangsTyp});

            // The database generates neither key part, so both must be set before insert, and each
            // pair may occur only once.
            Property(x => x.PicklisteVorlageId).HasColumnName("kPicklisteVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.VorgangsTyp).HasColumnName("nVorgangsTyp").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // SQL Server rewrites this timestamp on each change. EF adds it to the conditions of
            // updates and deletes, and raises a concurrency error when no row matches.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }
    }
}
