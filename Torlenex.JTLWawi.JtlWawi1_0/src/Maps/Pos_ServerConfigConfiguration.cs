/*
 * Maps the Pos_ServerConfig entity to the tServerConfig table under the given schema, "Pos" when
 * the parameterless constructor is used. All four mapped columns are declared required, and
 * together they form the key.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_ServerConfigConfiguration : EntityTypeConfiguration<Pos_ServerConfig>
    {
        public Pos_ServerConfigConfiguration()
            : this("Pos")
        {
        }

        public Pos_ServerConfigConfiguration(string schema)
        {
            ToTable(schema + ".tServerConfig");
            // Every mapped column is in the key, so two rows are separate entities only when their
            // address, port, fingerprint or serial number differs, and none of the four may be
            // null.
            HasKey(x => new { x.IpAddress, x.Port, x.CertificateFingerprint, x.CertificateSerialNumber});

            // Properties
            Property(x => x.IpAddress)
                .HasColumnName("cIpAddress")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            // Stored as a plain int, so the mapping itself places no range on the port.
            Property(x => x.Port)
                .HasColumnName("nPort")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.CertificateFingerprint)
                .HasColumnName("cCertificateFingerprint")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.CertificateSerialNumber)
                .HasColumnName("cCertificateSerialNumber")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
        }
    }
}
