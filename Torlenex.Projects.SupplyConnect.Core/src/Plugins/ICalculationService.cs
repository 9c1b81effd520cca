/*
 * Tagged service contract for price calculation. Initialize supplies the supplier, calculation
 * models, tax rates, default tax rate and log session, and CalculatePrice turns price source
 * variables into a PriceEntry for one PriceTarget.
 */
using System.Collections.Generic;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public interface ICalculationService : ITaggedService, ITaggedService<object>
    {
        decimal DefaultTaxRate { get; }

        IEnumerable<JTLWawi.Modell.ISteuersatz> TaxRates { get; }

        IEnumerable<PriceCalculationModel> CalculationModels { get; }

        void Initialize(SupplierModel supplier, IEnumerable<PriceCalculationModel> calculationModels, IEnumerable<JTLWawi.Modell.ISteuersatz> taxRates, decimal defaultTaxRate, Torlenex.Core.Store.IStorageLogSession logSession);

        bool CalculatePrice(IEnumerable<PriceSourceVariable> priceSources, PriceTarget priceTaget, out Torlenex.Core.Model.PriceEntry price);
    }
}
