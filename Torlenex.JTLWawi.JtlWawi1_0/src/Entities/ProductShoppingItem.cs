/*
 * Holds one shopping-list entry for a product as plain columns only, with no navigations or
 * explicit interface members. Unlike the int ids, ArtikelEinkaufslisteId is a long. LieferantId
 * and WarenlagerId are optional, and the decimal Anzahl and EkNettoLieferant can hold fractional
 * amounts.
 */
using System;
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
  public class ProductShoppingItem : EfBaseEntity, IProductShoppingItem
  {
        public int ArtikelId { get; set; }
        public int BenutzerId { get; set; }
        /// <summary>
        /// Erstellt is non-nullable, so a new instance holds DateTime.MinValue until it is set.
        /// </summary>
        public DateTime Erstellt { get; set; }
        public string Status { get; set; } = null;
        public decimal Anzahl { get; set; }
        public int? LieferantId { get; set; }
        public decimal EkNettoLieferant { get; set; }
        public string Hinweis { get; set; } = null;
        public string Bestellmodus { get; set; } = null;
        public byte[] Rowversion { get; set; }
        public int? WarenlagerId { get; set; }
        public long ArtikelEinkaufslisteId { get; set; }

        public ProductShoppingItem()
        {
        }
    }
}
