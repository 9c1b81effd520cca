/*
 * Row shape for TYPE_BenutzerLogin in schema dbo: a nullable uniqueidentifier provider, held as
 * Guid?, plus cKey and cToken strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_BenutzerLogin", Schema = "dbo")]
    public class TypeBenutzerLogin
    {
        [Column("uProvider", TypeName = "uniqueidentifier")]
        public Guid? Provider { get; set; }

        /// <summary>
        /// varchar is a non-Unicode SQL Server type, so characters outside the column's code page
        /// do not survive storage; the same holds for cToken.
        /// </summary>
        [Column("cKey", TypeName = "varchar")]
        public string Key { get; set; }

        [Column("cToken", TypeName = "varchar")]
        public string Token { get; set; }
    }
}
