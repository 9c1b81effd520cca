/*
 * Computes the quantity offered to a related tenant from one data-update record. It combines the
 * stock figures according to the relationship's flags and the global settings, and clamps the
 * result at zero.
 */
using System.Collections.Generic;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Projects.InterCompanyExchange.Properties;

namespace Torlenex.Projects.InterCompanyExchange
{
    public static class Helper
    {
        internal static decimal CalcQuantity(TenantRelationshipModel model, DataUpdateModel data)
        {
            decimal quantity = default(decimal);
            // Null figures count as 0. With UseOnlyOwnStock, stock held beyond own stock is
            // removed: Stock 10, RealStock 8 and OwnStock 5 give 10 - (8 - 5) = 7.
            if (model.UseOnlyOwnStock) quantity += data.Stock.GetValueOrDefault() - (data.RealStock.GetValueOrDefault() - data.OwnStock.GetValueOrDefault());
            else quantity += data.Stock.GetValueOrDefault();

            // The locked amount is added only when both the global setting and the relationship
            // flag are on.
            if (Settings.Default.AddAvailableLocked && model.AddAvailableLocked) // Bestand + Reserviert 
                quantity += data.AvailableLocked.GetValueOrDefault();

            if (Settings.Default.RespectIncomingStock && model.RespectIncomingStock) // Bestand + Reserviert + Eingehend
                quantity += data.Incoming.GetValueOrDefault();



            // UseRealStock discards everything summed above, including the additions, so real
            // stock alone is used; a negative value such as -3 is then clamped to 0.
            if (model.UseRealStock)
            {
                quantity = data.RealStock.GetValueOrDefault(); // Tatsächliche Bestand
            }
            if (quantity < 0)
                quantity = 0;

            return quantity;
        }
    }
}
