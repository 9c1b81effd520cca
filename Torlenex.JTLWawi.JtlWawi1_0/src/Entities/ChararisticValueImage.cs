/*
 * Links a characteristic value to an image, platform and shop, together with an Inet flag. It
 * exposes the value through IChararisticValueImage by returning the ChararisticValue navigation.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class ChararisticValueImage : EfBaseEntity, IChararisticValueImage {

        public int MerkmalwertBildPlattformId { get; set; }

        public int MerkmalwertId { get; set; }

        /// <summary>
        /// These three ids are nullable, so a row need not name an image, platform or shop.
        /// </summary>
        public int? BildId { get; set; }

        public int? PlattformId { get; set; }

        public int? ShopId { get; set; }

        public bool Inet { get; set; }

        public byte[] Rowversion { get; set; }
        [NotMapped]
        IMerkmalWert IChararisticValueImage.ChararisticValue { get { return this.ChararisticValue; } }

        //Navigationen
        public virtual CharacteristicValue ChararisticValue { get; set; }

    }
}
