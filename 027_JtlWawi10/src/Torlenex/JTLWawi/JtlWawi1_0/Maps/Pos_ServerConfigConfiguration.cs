/*
 * Maps the Pos_ServerConfig entity onto the tServerConfig table in a caller-chosen schema, with
 * "Pos" as the default, for use by the Entity Framework model builder.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Pos_ServerConfigConfiguration : EntityTypeConfiguration<Pos_ServerConfig>
    {
        public Pos_ServerConfigConfiguration() : this("Pos")
        {
        }

        public Pos_ServerConfigConfiguration(string schema)
        {
            ToTable(schema + ".tServerConfig");
            // All four mapped columns form the key, so there is no surrogate id. A row is
            // identified only by the full combination of address, port, fingerprint and serial
            // number.
            HasKey(x => new { x.IpAddress, x.Port, x.CertificateFingerprint, x.CertificateSerialNumber });

            // Every column is required; the address is limited to 50 non-Unicode characters.
            Property(x => x.IpAddress).HasColumnName("cIpAddress").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.Port).HasColumnName("nPort").IsRequired().HasColumnType("int");
            Property(x => x.CertificateFingerprint).HasColumnName("cCertificateFingerprint").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.CertificateSerialNumber).HasColumnName("cCertificateSerialNumber").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        }
    }
}
