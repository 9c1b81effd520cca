/*
 * Entity holding a server's IpAddress, Port, and certificate fingerprint and serial number
 * strings.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using JtlWawi1_0.Ef;

	public class Pos_ServerConfig : EfBaseEntity
	{
		public string IpAddress { get; set; }
        public int Port { get; set; }
		public string CertificateFingerprint { get; set; }
		public string CertificateSerialNumber { get; set; }


        /// <summary>
        /// Both certificate strings start empty rather than null, so a fresh instance can be read
        /// without null checks on them.
        /// </summary>
        public Pos_ServerConfig()
        {
            CertificateFingerprint = "";
            CertificateSerialNumber = "";
        }
	}
}
