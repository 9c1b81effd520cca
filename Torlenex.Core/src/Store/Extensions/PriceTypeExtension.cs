/*
 * Recognises two special price types by comparing a price type's Id with fixed GUIDs; each check
 * parses its GUID again on every call.
 */
using System;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Store.Extensions
{
    public static class PriceTypeExtension
    {
        public static bool IsCustomerGroupPrice(this PriceType priceType)
        {
            return priceType.Id.Equals(Guid.Parse("C7BB35E7-2A1E-45F6-B864-61CFD2990692"));
        }


        public static bool IsCustomerPrice(this PriceType priceType)
        {
            return priceType.Id.Equals(Guid.Parse("CF84ACC3-9F80-4E93-9DE5-1D81824A8DB0"));
        }
    }
}
