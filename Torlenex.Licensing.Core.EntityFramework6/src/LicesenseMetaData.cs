/*
 * Metadata row holding the customer token, the last validation time and the library version. A new
 * row defaults to a fresh id, the current UTC time and the informational version of the assembly
 * that defines License.
 */
namespace Torlenex.Licensing.Core.EntityFramework6 {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Catel.Reflection;

    [Table("LicenseMetadata", Schema = "Torlenex")]
    internal class LicesenseMetaData {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid Id {
            get;
            set;
        } = Guid.NewGuid();

        public Guid? Token {
            get;
            set;
        }

        public DateTime LastValidation {
            get;
            set;
        } = DateTime.UtcNow;

        /// <summary>
        /// The version string is limited to 255 characters in the column.
        /// </summary>
        [MaxLength(255)]
        public string Version {
            get;
            set;
        } = typeof(License).Assembly.InformationalVersion();
    }
}
