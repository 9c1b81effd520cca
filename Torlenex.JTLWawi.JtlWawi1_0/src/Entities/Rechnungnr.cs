/*
 * Plain entity with two scalar properties and an empty constructor, so a new instance starts with
 * RechnungNrId 0 and Rowversion null.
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
  /// <summary>
  /// Entity holding only an invoice number id and row version.
  /// </summary>
  public class Rechnungnr : EfBaseEntity
  {
        public int RechnungNrId { get; set; }
        /// <summary>
        /// Stays null on a new instance until something assigns it.
        /// </summary>
        public byte[] Rowversion { get; set; }

        public Rechnungnr()
        {
        }
    }
}
