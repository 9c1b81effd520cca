/*
 * Abstract base for price calculation services. Initialize stores the supplier, calculation
 * models, tax rates, default tax rate and log session once, and subclasses implement
 * CalculatePrice against that stored state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Catel.Services;

using Torlenex.Core.Model;
using Torlenex.Core.Store;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Berechnung Base
    /// </summary>
    public abstract class CalculationBaseService : TaggedServiceBase, ICalculationService
    {

        #region Fields

        /// <summary>
        /// Set only at the end of an Initialize call that passed its null checks. After that,
        /// further calls return early and leave the stored values unchanged.
        /// </summary>
        private bool _initialized;

        #endregion
        #region Properties

        /// <summary>
        /// Standard Steuer (%), falls Steuer der Quelle nicht gesetzt ist, verwende diese
        /// </summary>
        public decimal DefaultTaxRate { get; private set; }

        public IEnumerable<ISteuersatz> TaxRates { get; private set; }

        public IEnumerable<PriceCalculationModel> CalculationModels { get; private set; }

        /// <summary>
        /// Die Informationen des Anbieters
        /// </summary>
        public SupplierModel Supplier { get; private set; }

        public IStorageLogSession LogSession { get; private set; }

        #endregion
        #region Methods

        /// <summary>
        /// Only the first successful call counts, and a later call with other models is ignored
        /// silently. A null-argument exception is thrown before the flag is set, so the call can be
        /// repeated. Supplier and logSession are not checked and may be null.
        /// </summary>
        public void Initialize(SupplierModel supplier, IEnumerable<PriceCalculationModel> calculationModels, IEnumerable<ISteuersatz> taxRates, decimal defaultTaxRate, IStorageLogSession logSession)
        {
            if (_initialized)
            {
                return;
            }
            if (calculationModels == null)
            {
                throw new ArgumentNullException("calculationModels");
            }
            if (taxRates == null)
            {
                throw new ArgumentNullException("taxRates");
            }
            // ToArray materialises both sequences once, so later additions to the caller's
            // collections are not seen.
            this.TaxRates = taxRates.ToArray();
            this.CalculationModels = calculationModels.ToArray();
            this.DefaultTaxRate = defaultTaxRate;
            this.LogSession = logSession;


            this.Supplier = supplier;
            _initialized = true;
        }
        #endregion

        /// <summary>
        /// Subclasses report success through the return value and hand the computed entry back
        /// through price.
        /// </summary>
        public abstract bool CalculatePrice(IEnumerable<PriceSourceVariable> priceSources, PriceTarget priceTaget, out PriceEntry price);

    }
}
