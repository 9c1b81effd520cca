/*
 * Flat row pairing an ItemId and EbayuserId with Id and Type strings. Unlike most entities here,
 * it has no Rowversion.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Ebay_EbayItemCustomPoliciesView : EfBaseEntity
    {
        public int ItemId { get; set; }
        public int EbayuserId { get; set; }
        public string Id { get; set; }
        public string Type { get; set; }
    }
}
