/*
 * Entity for one property chosen on an order line: value, name and net price. It has optional
 * links to a feature, feature value and article, and a required link to its order position.
 * Explicit interface members hand back each mapped navigation as the model's interface type.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class OrderPositionProperty
		: EfBaseEntity
		, IBestellPosEigenschaft
		, ICreateableEntity
	{
		/// <summary>
		/// The key is marked JtlPkGenerated with the name tbestelleigenschaft, so key production
		/// follows that attribute.
		/// </summary>
		[JtlPkGenerated("tbestelleigenschaft")]
		public int BestellEigenschaftId { get; set; }
		public int? EigenschaftWertId { get; set; }
		/// <summary>
		/// Plain int, unlike the other link ids, so every property row must belong to an order
		/// position.
		/// </summary>
		public int OrderPosId { get; set; }
		public int? ArticleId { get; set; }
		public decimal NettoPreis { get; set; }
		public string Wert { get; set; }
		public string Name { get; set; }
		public Int32? EigenschaftId { get; set; }
		public byte[] Rowversion { get; set; }

		/// <summary>
		/// These interface members only read; change links through the concrete properties.
		/// </summary>
		[NotMapped]
		IEigenschaftWert IBestellPosEigenschaft.EigenschaftWert
		{
			get { return EigenschaftWert; }
		}

		public virtual FeatureValue EigenschaftWert { get; set; }

		[NotMapped]
		IEigenschaft IBestellPosEigenschaft.Eigenschaft
		{
			get { return Eigenschaft; }
		}

		public virtual Feature Eigenschaft { get; set; }

		[NotMapped]
		IArtikel IBestellPosEigenschaft.Article
		{
			get { return Article; }
		}

		public virtual Product Article { get; set; }

		[NotMapped]
		IBestellPos IBestellPosEigenschaft.OrderPos
		{
			get { return OrderPos; }
		}

		public virtual OrderPosition OrderPos { get; set; }
	}
}
