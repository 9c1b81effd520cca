/*
 * Maps WMS_StatistikPicklisten to tStatistikPicklisten in the given schema, which defaults to WMS.
 * The key is the server-computed rowversion, and every data column is nullable.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.Utils;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WMS_StatistikPicklisten
    public class WMS_StatistikPicklistenConfiguration : EntityTypeConfiguration<WMS_StatistikPicklisten>
    {
        public WMS_StatistikPicklistenConfiguration() : this("WMS") { }
        public WMS_StatistikPicklistenConfiguration(string schema) 
        {
            ToTable(schema + ".tStatistikPicklisten");
            // SQL Server produces the key on insert, so rows are not identified by picklist
            // template or by times, and two rows with equal data stay distinct.
            HasKey(x => new { x.Rowversion });

            Property(x => x.TimeStamp).HasColumnName("dTimeStamp").IsOptional().HasColumnType("datetime");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // PicklisteVorlageId is a plain nullable int, and no relationship to a template entity
            // is configured here.
            Property(x => x.PicklisteVorlageId).HasColumnName("kPicklisteVorlage").IsOptional().HasColumnType("int");
            Property(x => x.StartZeit).HasColumnName("dStartZeit").IsOptional().HasColumnType("datetime");
            Property(x => x.EndZeit).HasColumnName("dEndZeit").IsOptional().HasColumnType("datetime");
            Property(x => x.AnzahlAuftraege).HasColumnName("nAnzahlAuftraege").IsOptional().HasColumnType("int");
            Property(x => x.Sekunden).HasColumnName("dSekunden").IsOptional().HasColumnType("int");
            Property(x => x.MilliSec).HasColumnName("dMilliSec").IsOptional().HasColumnType("int");
            // This fixed 8-byte timestamp is rewritten by the server on each change, and EF uses
            // it as an optimistic concurrency check.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }
    }
}
