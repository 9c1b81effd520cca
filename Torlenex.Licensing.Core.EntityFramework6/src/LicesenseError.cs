/*
 * Row holding one error message linked to a stored license. Its Id is created in code when the
 * object is built, not by the database.
 */
namespace Torlenex.Licensing.Core.EntityFramework6 {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("LicenseErrors", Schema = "Torlenex")]
    internal class LicesenseError {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid Id { get; set; } = Guid.NewGuid();

        public virtual LicenseDbData LicenseData { get; set; }
        public         string        Message     { get; set; }
    }
}
