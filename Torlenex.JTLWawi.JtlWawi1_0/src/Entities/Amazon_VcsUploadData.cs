/*
 * Entity class for the tVcsUploadData table. Each row holds an uploaded file's raw bytes with its
 * name, hash, size in kilobytes, creating user and creation date, and can carry an invoice ID, a
 * credit note ID, or neither.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// tVcsUploadData
public class Amazon_VcsUploadData : EfBaseEntity 
{
    public int VcsUploadDataId { get; set; } // VcsUploadDataID (Primary key)
    public byte[] Data { get; set; } // Data
    public int BenutzerId { get; set; } // BenutzerID
    public int? RechnungId { get; set; } // RechnungID
    public int? GutschriftId { get; set; } // GutschriftID
    public System.DateTime ErstellDatum { get; set; } // ErstellDatum
    public string FileHash { get; set; } // FileHash (length: 200)
    public string FileName { get; set; } // FileName (length: 500)
    public int FileSizeKb { get; set; } // FileSizeKb
    public byte Status { get; set; } // Status

    public Amazon_VcsUploadData()
    {
        // New instances start with Status 0, which a caller can overwrite before saving.
        Status = 0;
    }
}

}
