/*
 * Links a product to a characteristic value by ArtikelId, MerkmalWertId and an optional MerkmalId.
 * It has navigations to Product, Characteristic and CharacteristicValue and implements no
 * interface. Every navigation carries IgnoreMap, so AutoMapper copies only the id and Rowversion
 * columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using System.Linq.Expressions;
using AutoMapper;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class ProductCharacteristic : EfBaseEntity
  {
        /// <summary>
        /// Nullable, unlike the other two ids, so a row can be stored with only the value and
        /// product ids set.
        /// </summary>
        public int? MerkmalId { get; set; }
        public int MerkmalWertId { get; set; }
        public int ArtikelId { get; set; }
        public byte[] Rowversion { get; set; }

        public ProductCharacteristic()
        {
        }

        [IgnoreMap]
        public virtual Product Product
        {
            get;
            set;
        }

        [IgnoreMap]
        public virtual Characteristic Merkmal
        {
            get;
            set;
        }

        [IgnoreMap]
        public virtual CharacteristicValue MerkmalWert
        {
            get;
            set;
        }
    }
}
