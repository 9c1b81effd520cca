/*
 * Maps a view of file rows by FileId. Each row carries the BenutzerId, a non-nullable
 * ErstellDatum, FileHash, FileName and FileType strings, and an integer FileSizeKb.
 */
using System;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DeletableFilesView : EfBaseEntity {
	#region Properties
		public int FileId { get; set; }
		public int BenutzerId { get; set; }
		public DateTime ErstellDatum { get; set; }
		public string FileHash { get; set; }
		public string FileName { get; set; }
		public string FileType { get; set; }
		public int FileSizeKb { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}
