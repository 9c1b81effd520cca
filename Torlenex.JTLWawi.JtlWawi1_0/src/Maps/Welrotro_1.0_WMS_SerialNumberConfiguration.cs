/*
 * Maps WMS_SerialNumber to tSerialNumber in the given schema, which defaults to WMS, with a key
 * the database assigns. Each row must name a warehouse and an article, and both are also wired as
 * required navigations. Picklist position and warehouse receipt are optional navigations over
 * nullable foreign keys. The remaining position ids are stored as plain nullable ints, with no
 * relationship configured for them here.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.Utils;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WMS_SerialNumber
    public class WMS_SerialNumberConfiguration : EntityTypeConfiguration<WMS_SerialNumber>
    {
        public WMS_SerialNumberConfiguration() : this("WMS") { }
        public WMS_SerialNumberConfiguration(string schema) 
        {
            ToTable(schema + ".tSerialNumber");
            HasKey(x => new { x.SerialNumberId });

            // SQL Server assigns this identity value on insert and EF reads it back into
            // SerialNumberId, so any value set beforehand is not sent.
            Property(x => x.SerialNumberId).HasColumnName("kSerialNumber").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.SerialNumber).HasColumnName("cSerialNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.WarenlagerEingangId).HasColumnName("kWarenlagerEingang").IsOptional().HasColumnType("int");
            Property(x => x.AuftragPosId).HasColumnName("kAuftragPos").IsOptional().HasColumnType("int");
            Property(x => x.LieferscheinPosId).HasColumnName("kLieferscheinPos").IsOptional().HasColumnType("int");
            Property(x => x.LieferantenBestellungPosId).HasColumnName("kLieferantenBestellungPos").IsOptional().HasColumnType("int");
            Property(x => x.RmRetourePosId).HasColumnName("kRMRetourePos").IsOptional().HasColumnType("int");
            Property(x => x.PicklistePosId).HasColumnName("kPicklistePos").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerCreatedId).HasColumnName("kBenutzerCreated").IsRequired().HasColumnType("int");
            Property(x => x.IsActive).HasColumnName("nIsActive").IsRequired().HasColumnType("bit");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			 // A null PicklistePosId means the serial number has no picklist position. When it is
			 // set, the WMS_SerialNumbers collection of that position includes this row.
			 HasOptional(a => a.PickListPosition).WithMany(b => b.WMS_SerialNumbers).HasForeignKey(c => c.PicklistePosId); 
			 HasOptional(a => a.WarehouseIncomming).WithMany(b => b.WMS_SerialNumbers).HasForeignKey(c => c.WarenlagerEingangId); 
			 // These required relationships reuse the non-nullable ArtikelId and WarenlagerId
			 // columns as foreign keys, so both ids must hold real values before insert.
			 HasRequired(a => a.Product).WithMany(b => b.WMS_SerialNumbers).HasForeignKey(c => c.ArtikelId); 
			 HasRequired(a => a.Warehouse).WithMany(b => b.WMS_SerialNumbers).HasForeignKey(c => c.WarenlagerId); 

        }
    }
}
