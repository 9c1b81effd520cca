/*
 * Classifies a sales platform by its Id: shop, Amazon and eBay each match a fixed GUID, and Amazon
 * and eBay also match the Id of the static Model.SalesPlatform instances.
 */
using System;
using Torlenex.Core.Store.Model;
namespace Torlenex.Core.Store.Extensions
{
    public static class SalesPlatformExtensions
    {


        public static bool IsShop(this SalesPlatform salesPlatform)
        {
            return salesPlatform.Id.Equals(Guid.Parse("B258DA04-3187-456B-AEFB-000000000000"));
        }





        public static bool IsAmazon(this SalesPlatform salesPlatform)
        {
            return salesPlatform.Id.Equals(Guid.Parse("7752EC79-CF63-42F6-B605-000000000000")) || salesPlatform.Id.Equals(Model.SalesPlatform.Amazon.Id);
        }





        public static bool IsEbay(this SalesPlatform salesPlatform)
        {
            return salesPlatform.Id.Equals(Guid.Parse("4139E3C9-EFAE-4489-847A-000000000000")) || salesPlatform.Id.Equals(Model.SalesPlatform.Ebay.Id);
        }




        public static bool IsAllPlattforms(this SalesPlatform salesPlatform)
        {
            // HasSpecialPlatformId is tested first, so a platform without a special id is never
            // treated as covering all platforms.
            return salesPlatform.HasSpecialPlatformId && salesPlatform.SpecialPlatformId.Equals(SalesPlatform.AllPlattformToken.All);
        }

    }
}
