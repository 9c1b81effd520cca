/*
 * Maps WMS_WarenLagerEingangHistorieSerialnumber to tWarenLagerEingangHistorieSerialnumber in the
 * given schema, WMS by default. Each row links a serial number to an optional
 * WarenLagerEingangHistorie row and an optional ArtikelHistory row, and carries a required time
 * stamp. The key is an identity column set by the database on insert. The three relationships at
 * the end follow the nullability declared for the foreign-key columns above. Only kSerialNumber is
 * required, so a row can exist with neither history link set.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WMS_WarenLagerEingangHistorieSerialnumberConfiguration : EntityTypeConfiguration<WMS_WarenLagerEingangHistorieSerialnumber>
    {
        public WMS_WarenLagerEingangHistorieSerialnumberConfiguration()
            : this("WMS")
        {
        }

        public WMS_WarenLagerEingangHistorieSerialnumberConfiguration(string schema)
        {
            ToTable(schema + ".tWarenLagerEingangHistorieSerialnumber");
            HasKey(x => x.WarenLagerEingangHistorieSerialnumberId);

            // Properties
            Property(x => x.WarenLagerEingangHistorieSerialnumberId).HasColumnName("kWarenLagerEingangHistorieSerialnumber").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WarenLagerEingangHistorieId).HasColumnName("kWarenLagerEingangHistorie").IsOptional().HasColumnType("int");
            Property(x => x.SerialNumberId).HasColumnName("kSerialNumber").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ArtikelHistoryId).HasColumnName("kArtikelHistory").IsOptional().HasColumnType("int");
            // datetime2 gives a wider range and finer precision than the datetime type used for
            // the error log's time stamp.
            Property(x => x.Timestamp).HasColumnName("dTimestamp").IsRequired().HasColumnType("datetime2");

            // Relationships
            HasOptional(a => a.ArtikelHistory)
                .WithMany(b => b.WMS_WarenLagerEingangHistorieSerialnumbers)
                .HasForeignKey(c => c.ArtikelHistoryId);
            HasOptional(a => a.WarenLagerEingangHistorie)
                .WithMany(b => b.WMS_WarenLagerEingangHistorieSerialnumbers)
                .HasForeignKey(c => c.WarenLagerEingangHistorieId);
            // This is the only required link: every row must point at an existing
            // WMS_SerialNumber, and the serial number sees its rows through
            // WMS_WarenLagerEingangHistorieSerialnumbers.
            HasRequired(a => a.WMS_SerialNumber)
                .WithMany(b => b.WMS_WarenLagerEingangHistorieSerialnumbers)
                .HasForeignKey(c => c.SerialNumberId);
        }
    }
}
