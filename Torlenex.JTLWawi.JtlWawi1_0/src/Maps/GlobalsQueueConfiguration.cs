using System;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps dbo.tGlobalsQueue, whose entries have no other key column.
    /// </summary>
    public class GlobalsQueueConfiguration : EntityTypeConfiguration<Entities.GlobalsQueue>
    {
        public GlobalsQueueConfiguration() : this("dbo") { } // zusätzliches parameterloses Konstruktor um die Funktionalität bei der Registrierung des Mappings sicherzustellen.
        public GlobalsQueueConfiguration(string schema)
        {
            ToTable(schema + ".tGlobalsQueue"); // legt den Namen der Tabelle fest
            // The row version serves as the key; the server sets it, so a new entry has no
            // identity until it is saved and each update gives the row a new key value.
            HasKey(x => x.Rowversion); // legt die Spalte fest, die den Primärschlüssel der Tabelle darstellt

            // für alle Eigenschaften der Entität legt die gemappte Spalte mit Datentyp und Länge fest
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int"); // int;
            Property(x => x.Type).HasColumnName("nType").IsOptional().HasColumnType("tinyint"); // tinyint;
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(64); // nvarchar(64);
            Property(x => x.KeyId).HasColumnName("kKey").IsOptional().HasColumnType("int"); // int;
            // cText has no length set and maps as nvarchar(max).
            Property(x => x.Text).HasColumnName("cText").IsOptional().HasColumnType("nvarchar"); // nvarchar;
            // All columns except the row version are optional, so a queue entry can be stored with
            // every field null.
            Property(x => x.TimeStamp).HasColumnName("dTimeStamp").IsOptional().HasColumnType("datetime"); // datetime;
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed); // timestamp(8) // row version
        }
    }
}
