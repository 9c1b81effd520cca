/*
 * Entity row linking an article id and a string Jpid to a Product navigation, which the
 * IB2BProduct interface also exposes under the interface type.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class B2BProduct : EfBaseEntity, IB2BProduct
    {
        public int B2BArtikelId { get; set; }
        public int ArtikelId { get; set; }
        public string Jpid { get; set; }
        public byte[] Rowversion { get; set; }

        public B2BProduct()
        {
        }

        #region Relation / Navigation

        #region IB2BProduct.Product

        [NotMapped]
        Modell.V100000.IArtikel100000 IB2BProduct.Product { get => Product; set => Product = (Product)value; }
        public virtual Product Product { get; set; }

        #endregion

        #endregion
    }
}
