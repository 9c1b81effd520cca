/*
 * Maps one order line with its article, prices, quantity, discount and marketplace identifiers,
 * exposed as IBestellPos100000 and IBestellPos100070. BestellStuecklistenId holds the bill of
 * materials structure: a main article line points at its own BestellPosId, and a component line
 * points at its main line. The flag properties read that field directly. BomMainPosition loads the
 * main line through the entity's database context.
 */
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100070;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class OrderPosition : EfBaseEntity, IBestellPos100000, IBestellPos100070
	{
		public int BestellPosId { get; set; }

        public int ArtikelId { get; set; }

		public int BestellungId { get; set; }

		public decimal VkPreis { get; set; }

        public decimal MwSt { get; set; }

        public decimal Anzahl { get; set; }

        public decimal Rabatt { get; set; }

        public string Bezeichnung { get; set; }

        public decimal VkNetto { get; set; }

        public string ArtikelNummer { get; set; }

		/// <summary>
		/// This is stored as nullable, and PositionType turns null into the enum's zero value.
		/// </summary>
		public NPosType? DbPositionType { get; set; }

        public string Hinweis { get; set; }

        public int? HatUpload { get; set; }

        public string Unique { get; set; }

		public int? KonfigItemId { get; set; }

		public bool DropShipping { get; set; }

        public decimal EkNetto { get; set; }

        public string OrderItemId { get; set; }

        public string ItemId { get; set; }

		public string TransactionId { get; set; }

		public int? AmazonBestellungPosId { get; set; }

		public int Sort { get; set; }

		[JtlFkSwitchNullableToZero]
		public int? BestellStuecklistenId { get; set; }

		public string DefaultBezeichnung { get; set; }

		public string Unit { get; set; }

		[NotMapped] IArtikel IBestellPos.Artikel => Artikel;
		/// <summary>
		/// Being virtual lets Entity Framework proxies load the article lazily, and
		/// IBestellPos.Artikel returns this same instance.
		/// </summary>
		public virtual Product Artikel { get; set; }

        [NotMapped] IBestellung IBestellPos.Bestellung => Bestellung;
        public virtual Order Bestellung { get; set; }

		[NotMapped] public NPosType PositionType { get => DbPositionType.GetValueOrDefault(); set => DbPositionType = value; }
        /// <summary>
        /// The result is null when no context is found. AsNoTracking leaves the loaded line
        /// untracked, so edits to it are not saved through that context.
        /// </summary>
        [NotMapped] IBestellPos100000 IBestellPos100000.BomMainPosition => Helper.GetDbContext<JtlWawiDbContext>(this)?.OrderPositions.AsNoTracking().SingleOrDefault(arg => arg.BestellPosId == BestellStuecklistenId);
        /// <summary>
        /// A line is a BOM component when it points at a different line. A null
        /// BestellStuecklistenId gives false, as 0 does.
        /// </summary>
        [NotMapped, DelegateDecompiler.Computed] bool IBestellPos100000.IsBomComponent => BestellStuecklistenId != null && BestellStuecklistenId != 0 && BestellStuecklistenId != BestellPosId;
        /// <summary>
        /// A null BestellStuecklistenId makes the equality false, so the line is not a main
        /// article.
        /// </summary>
        [NotMapped, DelegateDecompiler.Computed] bool IBestellPos100000.IsBomMainArticle => BestellStuecklistenId != 0 && BestellStuecklistenId == BestellPosId;
        [NotMapped] System.Collections.Generic.IEnumerable<IBestellPosEigenschaft> IBestellPos.OrderPosProperties { get; }
	}
}
