/*
 * Maps the Pos_Queue entity to the tQueue table for Entity Framework 6, under the schema passed to
 * the constructor or "Pos" by default. Unlike the view mappings, this table has a single-column
 * key generated by the database. All columns except cFehler are required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_QueueConfiguration : EntityTypeConfiguration<Pos_Queue>
    {
        public Pos_QueueConfiguration()
            : this("Pos")
        {
        }
 
        public Pos_QueueConfiguration(string schema)
        {
            ToTable(schema + ".tQueue");
            // kQueue is an identity column: on insert the database assigns it and EF reads the new
            // value back, so any QueueId set before saving is not used.
            HasKey(x => x.QueueId);
 
            // Properties
            Property(x => x.QueueId)
                .HasColumnName("kQueue")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
				;
            Property(x => x.Fehler)
                .HasColumnName("cFehler")
				.IsOptional()
				.HasColumnType("nvarchar")
				;
            Property(x => x.Json)
                .HasColumnName("cJson")
				.IsRequired()
				.HasColumnType("nvarchar")
				;
            // nCount is tinyint, so it holds only 0 to 255.
            Property(x => x.Count)
                .HasColumnName("nCount")
				.IsRequired()
				.HasColumnType("tinyint")
				;
            Property(x => x.FailedStep)
                .HasColumnName("nFailedStep")
				.IsRequired()
				.HasColumnType("int")
				;
            Property(x => x.AuftragId)
                .HasColumnName("kAuftrag")
				.IsRequired()
				.HasColumnType("int")
				;
            Property(x => x.ShopId)
                .HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int")
				;
            Property(x => x.ShopSubShopId)
                .HasColumnName("kShopSubShop")
				.IsRequired()
				.HasColumnType("int")
				;
            Property(x => x.InBearbeitung)
                .HasColumnName("nInBearbeitung")
				.IsRequired()
				.HasColumnType("bit")
				;
 
        }
    }
}
