/*
 * Maps WMS_WmsErrorLog to tWMSErrorLog in the given schema, WMS by default. Each entry stores a
 * name, process, source, type and level codes, and a time, plus optional user, workstation, text,
 * XML and two key columns. No relationships are declared, so kBenutzer, kKey1 and kKey2 are plain
 * ints that EF does not check against any table.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WMS_WmsErrorLogConfiguration : EntityTypeConfiguration<WMS_WmsErrorLog>
    {
        public WMS_WmsErrorLogConfiguration()
            : this("WMS")
        {
        }

        public WMS_WmsErrorLogConfiguration(string schema)
        {
            ToTable(schema + ".tWMSErrorLog");
            // With no single id column, the key spans seven columns. Two entries with equal name,
            // process, source, type, level and time are told apart only by bRowversion, which SQL
            // Server sets to a new value on each insert.
            HasKey(x => new { x.Name, x.Prozess, x.Quelle, x.Typ, x.Level, x.TimeStamp, x.Rowversion });

            // Properties
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Prozess).HasColumnName("nProzess").IsRequired().HasColumnType("int");
            Property(x => x.Quelle).HasColumnName("cQuelle").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int");
            Property(x => x.Level).HasColumnName("nLevel").IsRequired().HasColumnType("int");
            Property(x => x.TimeStamp).HasColumnName("dTimeStamp").IsRequired().HasColumnType("datetime");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.ArbeitsPlatz).HasColumnName("cArbeitsPlatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.Value).HasColumnName("cValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.ValueBig).HasColumnName("cValueBig").IsOptional().HasColumnType("nvarchar");
            // The xml column type is SQL Server's xml type, which accepts only well-formed XML.
            Property(x => x.ValueXml).HasColumnName("cValueXML").IsOptional().HasColumnType("xml");
            Property(x => x.Key1Id).HasColumnName("kKey1").IsOptional().HasColumnType("int");
            Property(x => x.Key2Id).HasColumnName("kKey2").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
