/*
 * Maps WMS_TexteMitValue to tTexteMitValues in the given schema, which defaults to WMS, keyed by
 * the server-computed rowversion. Each row carries optional session, user and text ids and a
 * timestamp. It also holds five string values of up to 255 characters and two int values, all
 * nullable.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.Utils;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WMS_TexteMitValue
    public class WMS_TexteMitValueConfiguration : EntityTypeConfiguration<WMS_TexteMitValue>
    {
        public WMS_TexteMitValueConfiguration() : this("WMS") { }
        public WMS_TexteMitValueConfiguration(string schema) 
        {
            ToTable(schema + ".tTexteMitValues");
            HasKey(x => new { x.Rowversion });

            Property(x => x.SessionIdId).HasColumnName("kSessionID").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.TextId).HasColumnName("nTextID").IsOptional().HasColumnType("int");
            Property(x => x.Zeitstempel).HasColumnName("dZeitstempel").IsOptional().HasColumnType("datetime");
            // Property names do not follow column names here. Value11 and Value21 hold cValue1 and
            // cValue2, while Value1 and Value2 further down hold the int columns nValue1 and
            // nValue2.
            Property(x => x.Value11).HasColumnName("cValue1").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value21).HasColumnName("cValue2").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value3).HasColumnName("cValue3").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value4).HasColumnName("cValue4").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value5).HasColumnName("cValue5").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // For example, setting Value1 = 5 writes nValue1 = 5, not cValue1.
            Property(x => x.Value1).HasColumnName("nValue1").IsOptional().HasColumnType("int");
            Property(x => x.Value2).HasColumnName("nValue2").IsOptional().HasColumnType("int");
            // This computed timestamp is also the key. EF reads it back after insert and checks it
            // on each update and delete.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }
    }
}
