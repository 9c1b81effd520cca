using System;
using System.Linq;
using Catel;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Extensions;

/// <summary>
/// Shop and number-sequence helpers over IMainService; number-sequence operations need the service
/// to also implement IMainServiceV2.
/// </summary>
public static class MainServiceExtension
{
    public static IShop CreateShop(this IMainService @this, string name, int[] languages = null, int? defaultLanguage = null, int[] currencies = null, int? defaultCurrency = null, int[] customerGroups = null,
        int? defaultCustomerGroup = null)
    {
        if (@this == null)
        {
            throw new ArgumentNullException(nameof(@this));
        }

        if (name == null)
        {
            throw new ArgumentNullException(nameof(name));
        }

        // The 0 is the root category id, meaning no root category is given.
        return @this.CreateShop(name, 0, languages, defaultLanguage, currencies, defaultCurrency, customerGroups, defaultCustomerGroup);
    }

    /// <summary>
    /// Converts the model objects to their ids; a null list or default stays null rather than
    /// becoming empty, so the service can tell "not given" apart from "none".
    /// </summary>
    public static IShop CreateShopEx(this IMainService @this, string name, ISpracheUsed[] languages = null, ISpracheUsed defaultLanguage = null, IWaehrung[] currencies = null, IWaehrung defaultCurrency = null,
        IKundenGruppe[] customerGroups = null, IKundenGruppe defaultCustomerGroup = null)
    {
        if (@this == null)
        {
            throw new ArgumentNullException("this");
        }

        int[] languageIds;
        int? defaultLanguageId;
        if (languages == null)
        {
            languageIds = null;
        }
        else
        {
            languageIds = (from x in languages
                select x.SprachIdUsed).ToArray();
        }

        if (defaultLanguage == null)
        {
            defaultLanguageId = null;
        }
        else
        {
            defaultLanguageId = defaultLanguage.SprachIdUsed;
        }

        int[] currencyIds;
        if (currencies == null)
        {
            currencyIds = null;
        }
        else
        {
            currencyIds = (from x in currencies
                select x.Id).ToArray();
        }

        int? defaultCurrencyId;
        if (defaultCurrency == null)
        {
            defaultCurrencyId = null;
        }
        else
        {
            defaultCurrencyId = defaultCurrency.Id;
        }

        int[] customerGroupIds;
        if (customerGroups == null)
        {
            customerGroupIds = null;
        }
        else
        {
            customerGroupIds = (from x in customerGroups
                select x.KundenGruppenId).ToArray();
        }

        int? defaultCustomerGroupId;
        if (defaultCustomerGroup == null)
        {
            defaultCustomerGroupId = null;
        }
        else
        {
            defaultCustomerGroupId = defaultCustomerGroup.KundenGruppenId;
        }
        // Unlike CreateShop, a null name is not rejected here and is passed on.
        return @this.CreateShop(name, 0, languageIds, defaultLanguageId, currencyIds, defaultCurrencyId, customerGroupIds, defaultCustomerGroupId);
    }

    public static IShop CreateShopEx(this IMainService @this, string name, IKategorie rootCategory, ISpracheUsed[] languages = null, ISpracheUsed defaultLanguage = null,
        IWaehrung[] currencies = null, IWaehrung defaultCurrency = null,
        IKundenGruppe[] customerGroups = null, IKundenGruppe defaultCustomerGroup = null)
    {
        if (@this == null)
        {
            throw new ArgumentNullException(nameof(@this));
        }

        if (rootCategory == null)
        {
            throw new ArgumentNullException(nameof(rootCategory));
        }

        int[] languageIds;
        int? defaultLanguageId;
        int[] currencyIds;
        int? defaultCurrencyId;
        int[] customerGroupIds;
        int? defaultCustomerGroupId;
        if (languages == null)
        {
            languageIds = null;
        }
        else
        {
            languageIds = (from x in languages
                select x.SprachIdUsed).ToArray();
        }

        if (defaultLanguage == null)
        {
            defaultLanguageId = null;
        }
        else
        {
            defaultLanguageId = defaultLanguage.SprachIdUsed;
        }

        if (currencies == null)
        {
            currencyIds = null;
        }
        else
        {
            currencyIds = (from x in currencies
                select x.Id).ToArray();
        }

        if (defaultCurrency == null)
        {
            defaultCurrencyId = null;
        }
        else
        {
            defaultCurrencyId = defaultCurrency.Id;
        }

        if (customerGroups == null)
        {
            customerGroupIds = null;
        }
        else
        {
            customerGroupIds = (from x in customerGroups
                select x.KundenGruppenId).ToArray();
        }

        if (defaultCustomerGroup == null)
        {
            defaultCustomerGroupId = null;
        }
        else
        {
            defaultCustomerGroupId = defaultCustomerGroup.KundenGruppenId;
        }
        return @this.CreateShop(name, rootCategory.KategorieId, languageIds, defaultLanguageId, currencyIds, defaultCurrencyId,
            customerGroupIds, defaultCustomerGroupId);
    }

    /// <summary>
    /// Sets the language of the shop.
    /// </summary>
    /// <exception cref="T:Torlenex.JTLWawi.Exceptions.JtlWawiException"><c>JtlWawiException</c>.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="shop" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="languages" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentException">The <paramref name="languages" /> is empty.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="defaultLanguage" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentException">The <paramref name="defaultLanguage" /> is not basierend at the <paramref name="languages" />.</exception>
    /// <param name="this">This <see cref="T:Torlenex.JTLWawi.Modell.IMainService" />.</param>
    /// <param name="shop">The <see cref="T:Torlenex.JTLWawi.Modell.IShop" />.</param>
    /// <param name="languages">The languages.</param>
    /// <param name="defaultLanguage">The default language.</param>
    public static void RefreshShopLanguagesEx(this IMainService @this, IShop shop, ISpracheUsed[] languages, ISpracheUsed defaultLanguage)
    {
        if (@this == null)
        {
            throw new ArgumentNullException(nameof(@this));
        }

        if (shop == null)
        {
            throw new ArgumentNullException(nameof(shop));
        }

        Argument.IsNotNullOrEmptyArray(() => languages);
        if (defaultLanguage == null)
        {
            throw new ArgumentNullException("defaultLanguage");
        }

        // The default must be among the given languages, compared by SprachIdUsed rather than by
        // reference.
        if (languages.All(x => x.SprachIdUsed != defaultLanguage.SprachIdUsed))
        {
            throw new ArgumentException();
        }

        @this.RefreshShopLanguages(shop.ShopId, languages.Select(x => x.SprachIdUsed).ToArray(), defaultLanguage.SprachIdUsed);
    }

    /// <summary>
    /// Sets the customer groups of the shop.
    /// </summary>
    /// <exception cref="T:Torlenex.JTLWawi.Exceptions.JtlWawiException"><c>JtlWawiException</c>.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="shop" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="customerGroups" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentException">The <paramref name="customerGroups" /> is empty.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="defaultCustomerGroup" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentException">The <paramref name="defaultCustomerGroup" /> is not basierend at the <paramref name="customerGroups" />.</exception>
    /// <param name="this">This <see cref="T:Torlenex.JTLWawi.Modell.IMainService" />.</param>
    /// <param name="shop">The <see cref="T:Torlenex.JTLWawi.Modell.IShop" />.</param>
    /// <param name="customerGroups">The customer groups.</param>
    /// <param name="defaultCustomerGroup">The default customer group.</param>
    public static void RefreshShopCustomerGroupsEx(this IMainService @this, IShop shop, IKundenGruppe[] customerGroups, IKundenGruppe defaultCustomerGroup)
    {
        if (@this == null)
        {
            throw new ArgumentNullException(nameof(@this));
        }

        if (shop == null)
        {
            throw new ArgumentNullException(nameof(shop));
        }

        Argument.IsNotNullOrEmptyArray(() => customerGroups);
        if (defaultCustomerGroup == null)
        {
            throw new ArgumentNullException("defaultCustomerGroup");
        }

        // The default group must appear in the list by KundenGruppenId.
        if (customerGroups.All(x => x.KundenGruppenId != defaultCustomerGroup.KundenGruppenId))
        {
            throw new ArgumentException();
        }

        @this.RefreshShopCustomerGroups(shop.ShopId, customerGroups.Select(x => x.KundenGruppenId).ToArray(), defaultCustomerGroup.KundenGruppenId);
    }

    /// <summary>
    /// Sets the currencies of the shop.
    /// </summary>
    /// <exception cref="T:Torlenex.JTLWawi.Exceptions.JtlWawiException"><c>JtlWawiException</c>.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="shop" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="currencies" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentException">The <paramref name="currencies" /> is empty.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="defaultCurrency" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentException">The <paramref name="defaultCurrency" /> is not basierend at the <paramref name="currencies" />.</exception>
    /// <param name="this">This <see cref="T:Torlenex.JTLWawi.Modell.IMainService" />.</param>
    /// <param name="shop">The <see cref="T:Torlenex.JTLWawi.Modell.IShop" />.</param>
    /// <param name="currencies">The currencies.</param>
    /// <param name="defaultCurrency">The default currency.</param>
    public static void RefreshShopCurrenciesEx(this IMainService @this, IShop shop, IWaehrung[] currencies, IWaehrung defaultCurrency)
    {
        if (@this == null)
        {
            throw new ArgumentNullException(nameof(@this));
        }

        if (shop == null)
        {
            throw new ArgumentNullException(nameof(shop));
        }

        Argument.IsNotNullOrEmptyArray(() => currencies);
        if (defaultCurrency == null)
        {
            throw new ArgumentNullException("defaultCurrency");
        }

        // The default currency must appear in the list by Id.
        if (currencies.All(x => x.Id != defaultCurrency.Id))
        {
            throw new ArgumentException();
        }

        @this.RefreshShopCurrencies(shop.ShopId, currencies.Select(x => x.Id).ToArray(), defaultCurrency.Id);
    }

    /// <summary>
    /// Gets the number cicles of the back office.
    /// </summary>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="mainService" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.NotSupportedException"><c>IMainService</c> is not derived by <c>IMainServiceV2</c>.</exception>
    /// <param name="mainService">The main service service.</param>
    /// <returns>A list of <see cref="T:Torlenex.JTLWawi.Modell.INumberCicle" />.</returns>
    public static IQueryable<INumberCicle> GetNumberCicles(this IMainService mainService)
    {
        if (mainService == null)
        {
            throw new ArgumentNullException(nameof(mainService));
        }

        if (!(mainService is IMainServiceV2 mainServiceV2))
        {
            throw new NotSupportedException();
        }

        return mainServiceV2.NumberCicles;
    }

    /// <summary>
    /// Adds, updates a number cicle
    /// </summary>
    /// <exception cref="T:Torlenex.JTLWawi.Exceptions.JtlWawiException"><c>JtlWawiException</c>.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="mainService" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="numberCicle" /> is <c>null</c>.</exception>
    /// <param name="mainService">The main service.</param>
    /// <param name="numberCicle">The number cicle.</param>
    public static void AddOrUpdateNumberCicleEx(this IMainService mainService, INumberCicle numberCicle)
    {
        if (mainService == null)
        {
            throw new ArgumentNullException(nameof(mainService));
        }

        if (numberCicle == null)
        {
            throw new ArgumentNullException(nameof(numberCicle));
        }

        // Without IMainServiceV2 this silently does nothing, whereas GetNumberCicles and
        // AddNumberCicle throw NotSupportedException.
        if (mainService is IMainServiceV2 mainServiceV2)
        {
            mainServiceV2.AddOrUpdateNumberCicle(numberCicle);
        }
    }

    /// <summary>
    /// Adds the number cicle.
    /// </summary>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="mainService" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.NotSupportedException"><c>IMainService</c> is not derived by <c>IMainServiceV2</c>.</exception>
    /// <exception cref="T:System.InvalidOperationException">Cicle Allreay exist</exception>
    /// <exception cref="T:Torlenex.JTLWawi.Exceptions.JtlWawiException"><c>JtlWawiException</c>.</exception>
    /// <param name="mainService">The main service.</param>
    /// <param name="name">The name.</param>
    /// <param name="companyId">The company identifier.</param>
    /// <param name="prefix">The prefix.</param>
    /// <param name="suffix">The suffix.</param>
    /// <param name="table">The table.</param>
    /// <param name="column">The column.</param>
    /// <returns>A <see cref="T:Torlenex.JTLWawi.Modell.INumberCicle" />.</returns>
    public static INumberCicle AddNumberCicle(this IMainService mainService, string name, int? companyId = null, string prefix = null, string suffix = null, string table = null, string column = null)
    {
        if (mainService == null)
        {
            throw new ArgumentNullException(nameof(mainService));
        }

        if (!(mainService is IMainServiceV2 mainServiceV2))
        {
            throw new NotSupportedException();
        }

        // A null company id and 0 count as the same company, so name "Invoice" with null and with
        // 0 collide.
        if (mainServiceV2.NumberCicles.Any(x => x.Name == name && (x.FirmaId ?? 0) == (companyId ?? 0)))
        {
            throw new InvalidOperationException("Cicle Allreay exist");
        }

        var number = mainServiceV2.CreateInstance<INumberCicle>();
        number.Name = name;
        // A new sequence always starts at 1, and null optional text fields are stored as empty
        // strings, never null.
        number.Nummer = 1;
        number.FirmaId = companyId ?? 0;
        number.Prefix = prefix ?? string.Empty;
        number.Suffix = suffix ?? string.Empty;
        number.Table = table ?? string.Empty;
        number.Column = column ?? string.Empty;
        mainServiceV2.AddOrUpdateNumberCicle(number);
        return number;
    }

    /// <summary>
    /// Removes the number cicle.
    /// </summary>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="mainService" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="numberCicle" /> is <c>null</c>.</exception>
    /// <exception cref="T:Torlenex.JTLWawi.Exceptions.JtlWawiException"><c>JtlWawiException</c>.</exception>
    /// <param name="mainService">The main service.</param>
    /// <param name="numberCicle">The number cicle.</param>
    public static void RemoveNumberCicleEx(this IMainService mainService, INumberCicle numberCicle)
    {
        if (mainService == null)
        {
            throw new ArgumentNullException(nameof(mainService));
        }

        if (numberCicle == null)
        {
            throw new ArgumentNullException(nameof(numberCicle));
        }

        // Silently does nothing when the service is not an IMainServiceV2.
        if (mainService is IMainServiceV2 mainServiceV2)
        {
            mainServiceV2.RemoveNumberCicle(numberCicle);
        }
    }

    /// <summary>
    /// Removes the number cicle.
    /// </summary>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="mainService" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentException"><c>Argument</c> is <c>null</c> or empty.</exception>
    /// <exception cref="T:Torlenex.JTLWawi.Exceptions.JtlWawiException"><c>JtlWawiException</c>.</exception>
    /// <param name="mainService">The main service.</param>
    /// <param name="name">The name.</param>
    /// <param name="companyId">The company identifier.</param>
    public static void RemoveNumberCicle(this IMainService mainService, string name, int? companyId)
    {
        if (mainService == null)
        {
            throw new ArgumentNullException(nameof(mainService));
        }

        if (string.IsNullOrEmpty(name))
        {
            throw new ArgumentException("Argument is null or empty", nameof(name));
        }

        var instance = mainService as IMainServiceV2;
        // A missing sequence, or a service without IMainServiceV2, returns without error; if
        // several match, only the first is removed.
        var numberCicle = instance?.NumberCicles.FirstOrDefault(x => x.Name == name && (x.FirmaId ?? 0) == (companyId ?? 0));
        if (numberCicle == null)
        {
            return;
        }

        instance?.RemoveNumberCicle(numberCicle);
    }

    /// <summary>
    /// Removes the number cicle.
    /// </summary>
    /// <exception cref="T:System.ArgumentNullException">The <paramref name="mainService" /> is <c>null</c>.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">The <paramref name="numberCicleId" /> is empty.</exception>
    /// <exception cref="T:Torlenex.JTLWawi.Exceptions.JtlWawiException"><c>JtlWawiException</c>.</exception>
    /// <param name="mainService">The main service.</param>
    /// <param name="numberCicleId">The number cicle identifier.</param>
    public static void RemoveNumberCicle(this IMainService mainService, int numberCicleId)
    {
        if (mainService == null)
        {
            throw new ArgumentNullException(nameof(mainService));
        }

        // Ids start at 1, so zero and negative values are rejected before any lookup.
        if (numberCicleId <= 0)
        {
            throw new ArgumentOutOfRangeException(nameof(numberCicleId));
        }

        var instance = mainService as IMainServiceV2;
        var numberCicle = instance?.NumberCicles.FirstOrDefault(x => x.LaufendeNummerId == numberCicleId);
        if (numberCicle == null)
        {
            return;
        }

        instance?.RemoveNumberCicle(numberCicle);
    }
}
