/*
 * Connection settings entity with a web URL and credentials, FTP server, credentials, passive-mode
 * and path strings, an API key and two byte switches.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class Webversand : EfBaseEntity
{
	public Webversand()
	{
		// Both switches start at 0 rather than null for new instances.
		HttpPut = 0;
		ShopAuftragsNr = 0;
	}

	public int? WebVersandId { get; set; }

	public string ServerUrl { get; set; }

	public string BenutzerWeb { get; set; }

	public string PasswortWeb { get; set; }

	public string ServerFtp { get; set; }

	public string BenutzerFtp { get; set; }

	public string PasswortFtp { get; set; }

	public string Pasv { get; set; }

	public string Apikey { get; set; }

	public string FtpPath { get; set; }

	public byte? HttpPut { get; set; }

	public byte? ShopAuftragsNr { get; set; }

	public byte[] Rowversion { get; set; }
}
