using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Links a characteristic to an image, platform and shop, together with an Inet flag. It
    /// exposes the characteristic through IChararisticImage by returning the navigation.
    /// </summary>
    public class ChararisticImage : EfBaseEntity, IChararisticImage {

        public int MerkmalBildPlattformId { get; set; }

        public int MerkmalId { get; set; }

        /// <summary>
        /// BildId, PlattformId and ShopId are nullable, so a row may exist without an image,
        /// platform or shop.
        /// </summary>
        public int? BildId { get; set; }

        public int? PlattformId { get; set; }

        public int? ShopId { get; set; }

        public bool Inet { get; set; }

        public byte[] Rowversion { get; set; }
        [NotMapped]
        IMerkmal IChararisticImage.Chararistic { get { return this.Chararistic; } }

        //Navigationen
        public virtual Characteristic Chararistic { get; set; }

    }
}
