/*
 * Per-warehouse settings row that links an optional fulfillment-provider id to nullable byte
 * switches for print, fax, mail and export, four optional form ids and a free-text options string.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WarenLagerFulFillmentDienstleister : EfBaseEntity
{
	public int WarenLagerId { get; set; }

	public int? FulfillmentDienstleisterId { get; set; }

	/// <summary>
	/// Each byte? switch can be null as well as hold any byte value.
	/// </summary>
	public byte? DruckLieferschein { get; set; }

	public byte? FaxLieferschein { get; set; }

	public byte? MailLieferschein { get; set; }

	public byte? DruckFf { get; set; }

	public byte? FaxFf { get; set; }

	public byte? MailFf { get; set; }

	public int? FormularLieferscheinId { get; set; }

	public int? FormularFulfillmentAuftragId { get; set; }

	public int? FormularFfnLieferscheinId { get; set; }

	public int? FormularFfnRechnungId { get; set; }

	public string FfnOptionen { get; set; }

	public byte[] Rowversion { get; set; }

	public byte? ExportFf { get; set; }
}
