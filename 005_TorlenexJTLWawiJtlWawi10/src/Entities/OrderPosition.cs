using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Management;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100070;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	[System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class OrderPosition
		: EfBaseEntity
		, IBestellPos100000
		, ICreateableEntity
		, IBestellPos100070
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
		public NPosType? DbPositionType { get; set; }
		public string Hinweis { get; set; }
		public Int32? HatUpload { get; set; }
		public string Unique { get; set; }
		public Int32? KonfigItemId { get; set; }
		public bool DropShipping { get; set; }
		public decimal EkNetto { get; set; }
		public string OrderItemId { get; set; }
		public string ItemId { get; set; }
		public string TransactionId { get; set; }
		public Int32? AmazonBestellungPosId { get; set; }
		public int Sort { get; set; }
		[JtlFkSwitchNullableToZero]
		public Int32? BestellStuecklistenId { get; set; }
		public string DefaultBezeichnung { get; set; }
		public string Unit { get; set; }
		public byte[] Rowversion { get; set; }

		public virtual ICollection<FulfillmentNetwork_OutboundItemRef> FulfillmentNetwork_OutboundItemRefs { get; set; }

		public OrderPosition()
		{
			FulfillmentNetwork_OutboundItemRefs = new HashSet<FulfillmentNetwork_OutboundItemRef>();
		}

		[NotMapped]
		IArtikel IBestellPos.Artikel
		{
			get { return Artikel; }
		}

		public virtual Product Artikel { get; set; }

		[NotMapped]
		IBestellung IBestellPos.Bestellung
		{
			get { return Bestellung; }
		}

		public virtual Order Bestellung { get; set; }

		[NotMapped]
		public NPosType PositionType
		{
			get { return DbPositionType.GetValueOrDefault(); }
			set { DbPositionType = value; }
		}

		ICollection<OrderPositionProperty> _orderPosProperties;
		ICollection<IBestellPosEigenschaft> _wrapperOrderPosProperties;

		[NotMapped]
		IEnumerable<IBestellPosEigenschaft> IBestellPos.OrderPosProperties
		{
			get { return _wrapperOrderPosProperties ?? (_wrapperOrderPosProperties = new CastCollection<IBestellPosEigenschaft, OrderPositionProperty>(OrderPosProperties)); }
		}

		public virtual ICollection<OrderPositionProperty> OrderPosProperties
		{
			get { return _orderPosProperties ?? (_orderPosProperties = new HashSet<OrderPositionProperty>()); }
		}

        [NotMapped]
        IBestellPos100000 IBestellPos100000.BomMainPosition
		{
			get
			{
				var db = Helper.GetDbContext<JtlWawiDbContext>(this);
				if (db == null)
				{
					return null;
				}

				return db.OrderPositions
					.AsNoTracking()
					.SingleOrDefault(x => x.BestellPosId == BestellStuecklistenId);
			}
		}

        [NotMapped, DelegateDecompiler.Computed]
        bool IBestellPos100000.IsBomComponent
        {
            get { return BestellStuecklistenId != null && BestellStuecklistenId != 0 && BestellStuecklistenId != BestellPosId; }
        }

        [NotMapped, DelegateDecompiler.Computed]
        bool IBestellPos100000.IsBomMainArticle
        {
            get { return BestellStuecklistenId != 0 && BestellStuecklistenId == BestellPosId; }
        }
    }
}
