/*
 * Entity for one stored license: a LicenseData subclass with its own key and a nullable Deleted
 * timestamp that backs IsDeleted. Soft deletion is therefore a column value rather than a removed
 * row.
 */
namespace Torlenex.Licensing.Core.EntityFramework6 {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using AutoMapper;

    [Table("Licenses", Schema = "Torlenex")]
    internal class LicenseDbData : LicenseData {
        /// <summary>
        /// The key is created in code when the object is built and is independent of LicenseId.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [XmlIgnore]
        public Guid Id { get; set; } = Guid.NewGuid();

        public LicenseDbData() { }

        /// <summary>
        /// Copies every mappable member of container into this instance with a mapper built on each
        /// call. Unlike the store's mapper, this one also copies Token and LastRevalidation.
        /// </summary>
        internal LicenseDbData(LicenseData container) {
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<LicenseData, LicenseDbData>();
                });
                var mapper = config.CreateMapper();

                mapper.Map(container, this);
            }
        }

        public LicenseDbData(License license) : base(license) { }

        /// <summary>
        /// Setting true stamps Deleted with the current UTC time and false clears it.
        /// </summary>
        public override bool IsDeleted {
            get => this.Deleted.HasValue;
            set {
                if (value) {
                    this.Deleted = DateTime.UtcNow;
                }
                else {
                    this.Deleted = null;
                }
            }
        }

        public DateTime? Deleted { get; set; }
    }
}
