/*
 * Entity holding an API key, a license key, a name and a string id for a webshop module.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WebshopModule : EfBaseEntity
{
	public string ApiKey { get; set; }

	public string Lizenzkey { get; set; }

	public string Name { get; set; }

	public string Id { get; set; }

	public byte[] Rowversion { get; set; }
}
