/*
 * Describes one file row with FileId, BenutzerId, a non-nullable ErstellDatum, FileHash, FileName,
 * FileType and an int FileSizeKb, mapped as an EfBaseEntity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public partial class DeletableFilesView : EfBaseEntity
{
	public int FileId { get; set; }
	public int BenutzerId { get; set; }
	public System.DateTime ErstellDatum { get; set; }
	public string FileHash { get; set; }
	public string FileName { get; set; }
	public string FileType { get; set; }
	public int FileSizeKb { get; set; }
}
}
