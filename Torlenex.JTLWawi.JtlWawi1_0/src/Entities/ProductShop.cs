/*
 * Records a product's state in one shop by ArtikelId and ShopId, with boolean flags and a pending
 * NArticleShopAction.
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
  public class ProductShop : EfBaseEntity
  {
        public int ArtikelId { get; set; }
        public int ShopId { get; set; }
        public bool Inet { get; set; }
        public bool DelInet { get; set; }
        public NArticleShopAction Aktion { get; set; }
        public bool InBearbeitung { get; set; }
        public byte[] Rowversion { get; set; }

        public ProductShop()
        {
            // New rows start with the Aktualisieren action; setting InBearbeitung to false matches
            // the bool default and only makes the starting state explicit.
            Aktion = NArticleShopAction.Aktualisieren;
            InBearbeitung = false;
        }
    }
}
