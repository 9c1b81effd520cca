using System;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Index-Regeln: HasMultipleIndex
    /// Rowversion-Regeln: HasConcurrencyColumn
    /// Entity-Name: SCX_UploadData
    /// </summary>
    public class SCX_UploadData : EfBaseEntity
    {
        /// <summary>
        /// The key is SCX_UploadData_Id; the class keeps the column name's suffix only in the
        /// trailing mapping note.
        /// </summary>
        public int UploadDataId { get; set; } // SCX_UploadData_Id (Primary key)
        /// <summary>
        /// Raw file bytes; FileSizeKb is stored separately, so a reader can show the size without
        /// loading this column.
        /// </summary>
        public byte[] Data { get; set; } // Data
        /// <summary>
        /// Rechnung_Id
        /// </summary>
        public int? RechnungId { get; set; } // Rechnung_Id
        public byte Type { get; set; } // Type
        public int FileSizeKb { get; set; } // FileSizeKb
        public byte Count { get; set; } // Count
        public string Name { get; set; } // Name (length: 128)
        /// <summary>
        /// RechnungId and GutschriftId are both nullable, so a row may link to an invoice, a credit
        /// note or neither.
        /// </summary>
        public int? GutschriftId { get; set; } // Gutschrift_Id

        public SCX_UploadData()
        {
            // A new upload starts with Count at 0; Count is a byte, so it cannot go above 255.
            Count = 0;
        }
    }
}
