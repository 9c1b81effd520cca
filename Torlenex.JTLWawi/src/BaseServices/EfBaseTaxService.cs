using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Torlenex.JTLWawi.Features.V100000;
using Torlenex.JTLWawi.Repositories;
using System.Data.SqlClient;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.TaxAdministration;

namespace Torlenex.JTLWawi.BaseServices
{
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public abstract class EfBaseTaxService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, ITaxService, ITaxServiceV100010 where TContext : System.Data.Entity.DbContext where TService : EntityFrameworkBaseService<TContext, TService>
	{
		#region Constructors
		/// <summary>
		/// Forwards context, connection and connection string unchanged to the base.
		/// </summary>
		protected EfBaseTaxService(TContext context, IDbConnection databaseConnection, string connString)
			: base(context, databaseConnection, connString)
		{ }

		/// <summary>
		/// Reuses an existing context through the base class.
		/// </summary>
		protected EfBaseTaxService(TContext oldctx)
			: base(oldctx)
		{ }

		/// <summary>
		/// Starts from a connection alone; the base class builds the context.
		/// </summary>
		protected EfBaseTaxService(IDbConnection databaseConnection)
			: base(databaseConnection)
		{ }

		/// <summary>
		/// Starts from a connection string alone; the base class builds context and connection.
		/// </summary>
		protected EfBaseTaxService(string connString)
			: base(connString)
		{ }
		#endregion Constructors

		#region Service Interface
        /// <summary>
        /// Gibt eine Enumerable List aller hinterlegten Steuerklassen (Steuerklassen, -schlüssel?) aus
        /// </summary>
        public virtual IEnumerable<ISteuerklasse> TaxBrackets
        {
            // Throws until a derived service supplies the tax classes; enumerating it on this base
            // always fails.
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gibt eine Enumerable List aller hinterlegten Steuerssätze aus
        /// </summary>
        public virtual IEnumerable<ISteuersatz> RatesOfTaxation
        {
            // Throws until overridden; callers wanting rates for one delivery country should use
            // GetRatesOfTaxation instead of filtering this list.
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gibt eine Enumerable List aller hinterlegten Steuerzonen aus
        /// </summary>
        public virtual IEnumerable<ISteuerzone> TaxZones
        {
            // Throws until overridden.
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gibt eine Enumerable List aller hinterlegten Steuerschlüssel, Steuerklassen?, aus
        /// </summary>
        public virtual IEnumerable<ISteuerSchluessel> TaxKeys
        {
            // Throws until overridden.
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Gibt eine Enumerable List aller ICountryRateOfTax aus
        /// </summary>
        public virtual IEnumerable<ICountryRateOfTax> CountryRateOfTaxes
        {
            // Throws until overridden.
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        ///  Fügt eine Steuerklasse aktualisierung ein
        /// </summary>
        /// <param name="taxBracket">die zu erstellte oder aktualisierende Steuerklasse</param>
        /// <returns>ID zur eingefügten oder aktualisierten Steuerklasse</returns>
        public virtual ISteuerSchluessel AddOrUpdateTaxBracket(ISteuerSchluessel taxBracket)
        {
            // Takes and returns ISteuerSchluessel rather than ISteuerklasse, despite the name, so
            // an override has to return the stored tax key object, not an id.
            throw new NotImplementedException();
        }

		/// <summary>
		/// Eine Methode um ein Steuerklasse anhand des Steuersatzes zu bekommen
		/// </summary>
		/// <param name="taxRate">Der gegebene Steuersatz</param>
		/// <returns>Gibt die Steuerklasse anhand des Steuersatzes zurück</returns>
		public virtual ISteuerklasse GetTaxClass(decimal taxRate) => throw new System.NotImplementedException();

		/// <summary>
		/// Prüft ob es eine Steuer(Versand) Einstellung für das Land in dem versendet wird gibt
		/// </summary>
		/// <param name="deliveryCountryCode">Der 2-stellige Landcode für das Lieferland</param>
		/// <param name="companyId">Unsere CompanyId</param>
		/// <param name="shippingCountryCode">Der 2-stellige Landcode für das Abreiseland vom Lager aus</param>
		/// <param name="deliveryCountryStateCode">Der 2-stellige Landcode der EU-Region für das Lieferland</param>
		/// <returns></returns>
		public virtual bool ExistsTaxSettingsForShippingCountry(string deliveryCountryCode, int companyId, string shippingCountryCode, string deliveryCountryStateCode = null) => throw new NotImplementedException();

		/// <summary>
		/// Ermittelt anhand des Lieferlandes die Steuersätze
		/// </summary>
		/// <param name="deliveryCountryCode">Der 2-stellige Ländercode des Lieferlandes</param>
		/// <param name="fallbackShippingToDefault">Wenn kein Eintrag in ShippingCountrySetting gefunden wird dann machen wir den Suchstring auf absender leer</param>
		/// <param name="shippingCountryCode">Der Ländercode des Abreiselandes vom Lager aus</param>
		/// <param name="deliveryCountryStateCode">Der 2-stellige Landcode der EU-Region für das Lieferland</param>
		/// <param name="companyId">Unsere CompanyId</param>
		/// <returns></returns>
		public virtual IEnumerable<ISteuersatz> GetRatesOfTaxation(string deliveryCountryCode, int companyId, string deliveryCountryStateCode = null, string shippingCountryCode = null, bool fallbackShippingToDefault = false) => throw new NotImplementedException();

		/// <summary>
		/// Eine Methode um die Steuerklasse über einen Steuersatz zu bekommen.
		/// </summary>
		/// <param name="taxRate">Der Steuersatz von dem die Klasse zurückgegeben werden soll</param>
		/// <param name="companyId">Unsere CompanyId</param>
		/// <returns></returns>
		public virtual ISteuerklasse GetTaxClass(decimal taxRate, int companyId) => throw new NotImplementedException();

		/// <summary>
		/// Ermittelt anhand des Lieferlandes den Steuerschlüssel
		/// </summary>
		/// <param name="deliveryCountryCode">Der 2-stellige Ländercode des Lieferlandes</param>
		/// <param name="fallbackShippingToDefault">Wenn kein Eintrag in ShippingCountrySetting gefunden wird dann machen wir den Suchstring auf absender leer</param>
		/// <param name="deliveryCountryStateCode">Der 2-stellige Landcode der EU-Region für das Lieferland</param>
		/// <param name="shippingCountryCode">Der Ländercode des Abreiselandes vom Lager aus</param>
		/// <param name="companyId">Unsere CompanyId</param>
		/// <returns></returns>
		public virtual string GetTaxIdOfTaxation(string deliveryCountryCode, int companyId, string deliveryCountryStateCode = null, string shippingCountryCode = null, bool fallbackShippingToDefault = false) => throw new NotImplementedException();
		#endregion
	}
}
