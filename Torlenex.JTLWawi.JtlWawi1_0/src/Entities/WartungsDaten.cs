/*
 * Entity storing a catalog name, text content and a non-nullable day stamp under its own integer
 * id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WartungsDaten : EfBaseEntity
{
	public int WartungsDatenId { get; set; }

	public string Katalog { get; set; }

	public string Inhalt { get; set; }

	public DateTime WartungsDatenTag { get; set; }

	public byte[] Rowversion { get; set; }

}
