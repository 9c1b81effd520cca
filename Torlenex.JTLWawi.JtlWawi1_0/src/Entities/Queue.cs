/*
 * Describes one queued item tied to an optional shop and platform. It carries a name, an optional
 * WertId, a nullable Action byte and two optional option ids.
 */
using System;
using System.Collections.Generic;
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
  public class Queue : EfBaseEntity
  {
        public int? ShopId { get; set; }
        public int? PlattformId { get; set; }
        public string Name { get; set; } = null;
        public int? WertId { get; set; }
        public byte? Action { get; set; }
        public int? Option1Id { get; set; }
        public int? Option2Id { get; set; }
        /// <summary>
        /// Stored as a byte rather than a bool; the constructor sets it to 0, which is also the
        /// byte default.
        /// </summary>
        public byte InBearbeitung { get; set; }
        public byte[] Rowversion { get; set; }

        public Queue()
        {
            InBearbeitung = 0;
        }
    }
}
