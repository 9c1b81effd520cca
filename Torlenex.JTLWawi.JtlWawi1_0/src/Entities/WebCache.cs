/*
 * Holds a binary content blob per string identifier, plus the update time, a mutex owner and
 * timestamp, and the last error's text, time and count.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WebCache : EfBaseEntity
{
	public string Identifier { get; set; }

	public byte[] Content { get; set; }

	public DateTime LastUpdatedUtc { get; set; }

	public DateTime? MutexTimestamp { get; set; }

	public string MutexOwner { get; set; }

	public DateTime? LastErrorUtc { get; set; }

	public byte? LastErrorCount { get; set; }

	public string LastError { get; set; }

	public byte[] Rowversion { get; set; }
}
