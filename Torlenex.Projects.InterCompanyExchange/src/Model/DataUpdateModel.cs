/*
 * Stores one row per tenant relationship and article with nullable stock and price figures and an
 * XML sync payload; SyncDataXml converts that payload's text to and from an XElement, and IsEmpty
 * tests whether the key figures are all unset.
 */
using DelegateDecompiler;
using System;

namespace Torlenex.Projects.InterCompanyExchange.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Linq;

    [Table("IceDataArticleUpdate", Schema = "Torlenex")]
    public class DataUpdateModel
    {
        #region Keys
        [Key, Column(Order = 0)]
        public Guid RelationShipId { get; set; }

        public virtual TenantRelationshipModel RelationShip { get; set; }

        [Required, Key, Column(Order = 1)]
        public string ArticleNumber { get; set; }
        #endregion Keys

        #region Data
        public Decimal? Stock { get; set; }

        public Decimal? AvailableLocked { get; set; }

        public Decimal? Incoming { get; set; }

        public Decimal? Price { get; set; }

        public Decimal? Reserved { get; set; }

        public Decimal? OwnStock { get; set; }

        public Decimal? RealStock { get; set; }

        public bool Divisible { get; set; }

        [Column("SyncData", TypeName = "XML")]
        public String SyncData { get; set; }

        [NotMapped]
        public XElement SyncDataXml
        {
            // Each read parses a new XElement, so edits to the returned element are lost unless it
            // is assigned back; malformed text throws here.
            get => SyncData == null ? null : XElement.Parse(SyncData);

            set => SyncData = value?.ToString();
        }
        #endregion Data

        public bool InProgress { get; set; }

        /// <summary>
        /// Only these four fields count, so a row with just Incoming or Reserved set is still
        /// empty.
        /// </summary>
        [NotMapped, Computed]
        public bool IsEmpty => Stock == null && OwnStock == null && Price == null && SyncData == null;

    }
}
