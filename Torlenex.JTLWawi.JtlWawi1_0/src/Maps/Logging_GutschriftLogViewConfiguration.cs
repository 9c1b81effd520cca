/*
 * Maps the Logging_GutschriftLogView entity onto the view vGutschriftLog for Entity Framework 6
 * code-first. All the work happens in the constructors. The parameterless one passes the schema
 * "Logging" to the other one, which sets the view name, a composite key and, for each property,
 * its column name, SQL type, length and nullability. EF reads these settings only when the model
 * is built, so an instance must be added to a DbModelBuilder's configurations before then.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
 
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
 
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps    
{
    public class Logging_GutschriftLogViewConfiguration : EntityTypeConfiguration<Logging_GutschriftLogView>
    {
        public Logging_GutschriftLogViewConfiguration()
            : this("Logging")
        {
        }
 
        public Logging_GutschriftLogViewConfiguration(string schema)
        {
            // EF6 splits the dotted name at the dot into schema and object name, so the schema
            // string must not itself contain a dot.
            ToTable(schema + ".vGutschriftLog");
            // The view exposes no primary key for EF to find, so eight required columns together
            // form the key. EF treats rows that match in all eight as one tracked entity. Optional
            // columns such as cGutschriftNr stay out of the key because key values may not be
            // null.
            HasKey(x => new { x.GutschriftLogId, x.ErstelltUtc, x.LogTyp1, x.LogTyp, x.GutschriftId, x.GutschriftType, x.AppName, x.RowVersion });
                
            // Properties
            Property(x => x.GutschriftLogId)
                .HasColumnName("kGutschriftLog")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
 
            Property(x => x.ErstelltUtc)
                .HasColumnName("dErstelltUtc")
                .IsRequired()
                .HasColumnType("datetime2");
 
            // The log type comes in two columns: nLogTyp as a tinyint in LogTyp1, and cLogTyp as
            // up to 11 non-Unicode characters in LogTyp.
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
 
            Property(x => x.GutschriftId)
                .HasColumnName("kGutschrift")
                .IsRequired()
                .HasColumnType("int");
 
            Property(x => x.GutschriftNr)
                .HasColumnName("cGutschriftNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
 
            // The tinyint nGutschriftType is optional, but its text twin cGutschriftType is
            // required and is part of the key.
            Property(x => x.GutschriftType1)
                .HasColumnName("nGutschriftType")
                .IsOptional()
                .HasColumnType("tinyint");
 
            Property(x => x.GutschriftType)
                .HasColumnName("cGutschriftType")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(24);
 
            Property(x => x.AppName)
                .HasColumnName("cAppName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);
 
            // The XML payload is mapped twice: cXML as SQL xml in Xml1, and bXML as raw bytes in
            // Xml.
            Property(x => x.Xml1)
                .HasColumnName("cXML")
                .IsOptional()
                .HasColumnType("xml");
 
            Property(x => x.Xml)
                .HasColumnName("bXML")
                .IsOptional()
                .HasColumnType("varbinary");
 
            // IsRowVersion makes this a store-generated concurrency token. EF never writes it and
            // adds it to the WHERE clause of updates and deletes, so a row changed since it was
            // read makes SaveChanges throw DbUpdateConcurrencyException.
            Property(x => x.RowVersion)
                .HasColumnName("bRowVersion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
 
            // A plain 8-byte binary value, as wide as a rowversion. It takes no part in the
            // concurrency check.
            Property(x => x.LastRowVersion)
                .HasColumnName("bLastRowVersion")
                .IsOptional()
                .HasColumnType("binary")
                .HasMaxLength(8);
 
            Property(x => x.LogAbstand)
                .HasColumnName("nLogAbstand")
                .IsOptional()
                .HasColumnType("bigint");
 
            // The column name contains "ü". EF quotes it as written, so this string must match the
            // database exactly.
            Property(x => x.PruefStatus)
                .HasColumnName("cPrüfStatus")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(75);
 
        }
    }
}
