/*
 * Maps the Logging_RechnungLogView entity onto the view vRechnungLog for Entity Framework 6, in a
 * schema that defaults to "Logging". It mirrors the tRechnungLog mapping and adds the columns the
 * view provides: the log type as text, the XML as SQL xml, and LogAbstand and cPrüfStatus. Because
 * a view has no primary key, the constructor builds a composite key from its required columns. The
 * configuration takes effect only once it is registered with a DbModelBuilder before the model is
 * built.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
 
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
 
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps    
{
    public class Logging_RechnungLogViewConfiguration : EntityTypeConfiguration<Logging_RechnungLogView>
    {
        public Logging_RechnungLogViewConfiguration()
            : this("Logging")
        {
        }
 
        public Logging_RechnungLogViewConfiguration(string schema)
        {
            ToTable(schema + ".vRechnungLog");
            // Seven required columns form the key. EF treats rows equal in all seven as one
            // tracked entity. The nullable cRechnungsNr cannot be part of the key.
            HasKey(x => new { x.RechnungLogId, x.ErstelltUtc, x.LogTyp1, x.LogTyp, x.RechnungId, x.AppName, x.RowVersion });
                
            // Properties
            Property(x => x.RechnungLogId)
                .HasColumnName("kRechnungLog")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
 
            Property(x => x.ErstelltUtc)
                .HasColumnName("dErstelltUtc")
                .IsRequired()
                .HasColumnType("datetime2");
 
            // Matches the table's nLogTyp, but it is bound to LogTyp1 here because LogTyp holds
            // the varchar(11) text form below.
            Property(x => x.LogTyp1)
                .HasColumnName("nLogTyp")
                .IsRequired()
                .HasColumnType("tinyint");
 
            Property(x => x.LogTyp)
                .HasColumnName("cLogTyp")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(11);
 
            Property(x => x.RechnungId)
                .HasColumnName("kRechnung")
                .IsRequired()
                .HasColumnType("int");
 
            Property(x => x.RechnungsNr)
                .HasColumnName("cRechnungsNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
 
            Property(x => x.AppName)
                .HasColumnName("cAppName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);
 
            // Both forms of the payload are read: cXML as SQL xml in Xml1, and bXML as bytes in
            // Xml.
            Property(x => x.Xml1)
                .HasColumnName("cXML")
                .IsOptional()
                .HasColumnType("xml");
 
            Property(x => x.Xml)
                .HasColumnName("bXML")
                .IsOptional()
                .HasColumnType("varbinary");
 
            // A store-generated concurrency token: EF never writes it and checks it in the WHERE
            // clause of updates and deletes.
            Property(x => x.RowVersion)
                .HasColumnName("bRowVersion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
 
            Property(x => x.LastRowVersion)
                .HasColumnName("bLastRowVersion")
                .IsOptional()
                .HasColumnType("binary")
                .HasMaxLength(8);
 
            // LogAbstand is a nullable bigint and PruefStatus a nullable string of up to 75
            // characters; neither has a counterpart in the table mapping.
            Property(x => x.LogAbstand)
                .HasColumnName("nLogAbstand")
                .IsOptional()
                .HasColumnType("bigint");
 
            Property(x => x.PruefStatus)
                .HasColumnName("cPrüfStatus")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(75);
 
        }
    }
}
