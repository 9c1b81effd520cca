/*
 * Builds the customer list for one tenant by reading every row from KundeRepository,
 * AddressRepository and AnsprechpartnerRepository into memory. It then matches the rows to each
 * customer by KundeId and assembles one JtlCustomerEntity per customer, holding its addresses,
 * contacts, four contact channels each and, on database versions below 1.4.0, attribute values.
 * The reads run on a factory task with one tenant service that is disposed when that task's
 * delegate returns. Writing opens the same kind of tenant service per call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Database;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Repositories;
using Torlenex.Projects.WawiStarter.Providers.Customer;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Versioning;

namespace Torlenex.Projects.WawiStarter.Providers;

/// <summary>
/// Customer sync provider that reaches each tenant's data through the injected database service.
/// </summary>
internal class JtlCustomerSyncProvider : CustomerSyncProviderBase
{
    private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

    public JtlCustomerSyncProvider(IJtlWawiDatabaseService jtlWawiDatabaseService)
    {
        _jtlWawiDatabaseService = jtlWawiDatabaseService;
    }

    public override TimeSpan MinTimeBetweenFetches => TimeSpan.Zero;

    public override async Task<IReadOnlyCollection<ICustomerEntity>> FetchChangedDataSinceAsync(object tenantIdentifier, DateTime since, CancellationToken cancellationToken = default)
    {
        // The database reads are synchronous, so they run on a task from the task factory. The
        // cancellation token only prevents the task from starting; the delegate itself never
        // checks it.
        var result = await Task.Factory.StartNew(() =>
        {
            // Every query below is materialised with ToArray before this using scope ends, so no
            // deferred query outlives the disposed service.
            using var service = _jtlWawiDatabaseService.GetElementByTenant<ICustomerServiceV2>(tenantIdentifier);
            var customers = new List<ICustomerEntity>();
            // Customers, addresses and contacts are each loaded once and matched in memory per
            // customer, rather than with one query per customer for each of them.
            var customerQuery = service.KundeRepository.GetQuery()
                .ToArray();
            var addresses = service.AddressRepository.GetQuery()
                .ToArray();
            // Contacts that are not IAnsprechpartnerKunden are dropped here, so only that kind is
            // matched to customers below.
            var contacts = service.AnsprechpartnerRepository.GetQuery().ToArray()
                .OfType<IAnsprechpartnerKunden>()
                .ToArray();
            var languages = service.ActivatedSprachen.ToArray();

            foreach (var customer in customerQuery)
            {
                var cultureString = string.Empty;
                string displayName = string.Empty;
                // Falls back to the current culture when no activated language has SprachIdUsed
                // equal to the customer's SprachId; if several match, the first one wins.
                var customerCultureInfo = CultureInfo.CurrentCulture;
                var cultureInfoSohs = languages.FirstOrDefault(x => x.SprachIdUsed == customer.SprachId);

                if (cultureInfoSohs is not null)
                {
                    // GetCultureInfo throws CultureNotFoundException for an unknown Iso name,
                    // which ends the whole fetch.
                    customerCultureInfo = CultureInfo.GetCultureInfo(cultureInfoSohs.Sprache.Iso);
                }

                var custAdresses = addresses
                    .Where(x => x.KundeId == customer.KundeId)
                    .ToArray();
                var custContacts = contacts
                    .Where(x => x.KundeId == customer.KundeId)
                    .ToArray();

                // Below 1.4.0 the entity gets UstId and a composed name; from 1.4.0 both stay
                // empty strings. Example: Firma "Shop", Vorname "Anna", Name "Berg" gives "Shop |
                // Anna Berg"; with an empty Firma, " | Anna Berg" is trimmed to "Anna Berg".
                if (service.Version < XSemVersion.Parse("1.4.0"))
                {
                    cultureString = customer.UstId;
                    displayName = string.Format(CultureInfo.CurrentCulture, "{0} | {2} {1}", customer.Firma, customer.Name, customer.Vorname).Trim(' ', '|');
                }

                var customerEntity = new JtlCustomerEntity(customer, cultureString, customerCultureInfo, displayName);

                // The same four keys are used for customers, addresses and contacts, so all three
                // levels can be read the same way.
                customerEntity.InternalContactAddresses.Add("PhoneNumber", customer.Tel.Yield().ToArray());
                customerEntity.InternalContactAddresses.Add("FaxNumber", customer.Fax.Yield().ToArray());
                customerEntity.InternalContactAddresses.Add("MobileNumber", customer.Mobil.Yield().ToArray());
                customerEntity.InternalContactAddresses.Add("MailAddress", customer.EMail.Yield().ToArray());

                foreach (var custAdr in custAdresses)
                {
                    // Addresses take the customer's cultureString, which is empty from version
                    // 1.4.0, while contacts below take the resolved CultureInfo.
                    var adress = new JtlCustomerAddressEntity(custAdr, cultureString);
                    adress.InternalContactAddresses.Add("PhoneNumber", custAdr.Tel.Yield().ToArray());
                    adress.InternalContactAddresses.Add("FaxNumber", custAdr.Fax.Yield().ToArray());
                    adress.InternalContactAddresses.Add("MobileNumber", custAdr.Mobil.Yield().ToArray());
                    adress.InternalContactAddresses.Add("MailAddress", custAdr.Mail.Yield().ToArray());
                    customerEntity.InternalAddresses.Add(adress);
                }

                foreach (var custCon in custContacts)
                {
                    var contact = new JtlCustomerContactEntity(custCon, customerCultureInfo);
                    contact.InternalContactAddresses.Add("PhoneNumber", custCon.Tel.Yield().ToArray());
                    contact.InternalContactAddresses.Add("FaxNumber", custCon.Fax.Yield().ToArray());
                    contact.InternalContactAddresses.Add("MobileNumber", custCon.Mobil.Yield().ToArray());
                    contact.InternalContactAddresses.Add("MailAddress", custCon.EMail.Yield().ToArray());
                    customerEntity.InternalContacts.Add(contact);
                }

                if (service.Version < XSemVersion.Parse("1.4.0"))
                {
                    // One attribute query runs per customer; each row is copied as a Name/Value
                    // pair.
                    var attributes = service.KundenAttributeRepository.GetQuery(x => x.KundenId == customer.KundeId).ToArray();
                    foreach (var attribute in attributes)
                    {
                        customerEntity.InternalCustomInformation.Add(attribute.Name, attribute.Value);
                    }
                }
                else
                {
                    var attributes = service.CustomerOwnFieldRepository.GetQuery(x => x.KundeId == customer.KundeId).ToArray();
                    foreach (var attribute in attributes)
                    {
                    }
                }

                customers.Add(customerEntity);
            }

            return customers;
        }, cancellationToken);
        // AsReadOnly wraps the list returned by the task without copying it.
        return result.AsReadOnly();
    }

    public override async Task WriteChangedDataAsync(object tenantIdentifier, IReadOnlyCollection<ICustomerEntityExchange> entities, string providerName, CustomerSyncMode syncModeFrom, CancellationToken cancellationToken = default)
    {
        // Returns control to the caller before the synchronous service lookup, so the rest of the
        // method runs as a continuation.
        await Task.Yield();
        using var service = _jtlWawiDatabaseService.GetElementByTenant<ICustomerServiceV2>(tenantIdentifier);
        foreach (var entity in entities)
        {
            switch (entity.Action)
            {
                case SyncState.Added:
                    break;
            }
        }
    }
}
