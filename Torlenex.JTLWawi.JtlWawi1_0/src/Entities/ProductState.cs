/*
 * Pairs two products, a main article and a state article, through HauptartikelId and
 * ZustandArtikelId, with ArtikelZustandId identifying the pairing. Both navigations have type
 * Product. The explicit IArticleState members forward to them, casting on write.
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
  public class ProductState : EfBaseEntity, IArticleState
  {
        public int ArtikelZustandId { get; set; }
        public int HauptartikelId { get; set; }
        public int ZustandArtikelId { get; set; }
        public byte[] Rowversion { get; set; }

        public ProductState()
        {
        }

        public virtual Product MainArticle
        {
            get;
            set;
        }

        public virtual Product StateArticle
        {
            get;
            set;
        }

        [NotMapped]
        IArtikel IArticleState.MainArticle
        {
            get
            {
                return this.MainArticle;
            }
            set
            {
                // Only a Product or null can be stored; any other IArtikel throws
                // InvalidCastException, and the StateArticle setter below follows the same rule.
                this.MainArticle = (Product) value;
            }
        }

        [NotMapped]
        IArtikel IArticleState.StateArticle
        {
            get
            {
                return this.StateArticle;
            }
            set
            {
                this.StateArticle = (Product) value;
            }
        }
    }
}
