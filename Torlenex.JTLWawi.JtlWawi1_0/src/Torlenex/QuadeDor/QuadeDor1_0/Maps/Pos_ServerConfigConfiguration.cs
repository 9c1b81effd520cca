/*
 * Maps the Pos_ServerConfig entity onto tServerConfig, in the Pos schema by default, for Entity
 * Framework 6, with four required columns and no row version.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    ///A class which represents the Pos_ServerConfig map.
    public class Pos_ServerConfigConfiguration
        : EntityTypeConfiguration<Pos_ServerConfig>
    {
        public Pos_ServerConfigConfiguration()
            : this("Pos")
        {
        }
 
        ///<param name="schema">The table's schema.</param>
        public Pos_ServerConfigConfiguration(string schema)
        {
			ToTable(schema + ".tServerConfig");
            // The key is all four columns in this order, so DbSet.Find takes IP address, port,
            // fingerprint and serial number in that order, and two rows may share an address if
            // any other part differs.
            HasKey(x => new { x.IpAddress, x.Port, x.CertificateFingerprint, x.CertificateSerialNumber });

            // Fields
            Property(x => x.IpAddress)
                .IsRequired()
                .HasColumnName(@"cIpAddress")
				.HasColumnType("nvarchar")
				.HasMaxLength(50);

            Property(x => x.Port)
                .IsRequired()
                .HasColumnName(@"nPort")
				.HasColumnType("int");

            Property(x => x.CertificateFingerprint)
                .IsRequired()
                .HasColumnName(@"cCertificateFingerprint")
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

            Property(x => x.CertificateSerialNumber)
                .IsRequired()
                .HasColumnName(@"cCertificateSerialNumber")
				.HasColumnType("nvarchar")
				.HasMaxLength(255);
        }
    }
}
