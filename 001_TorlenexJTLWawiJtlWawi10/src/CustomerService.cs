using System.Collections.Generic;
using System.Data;
using System.Linq;
using Catel;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Customer service of this database version (registered by the DbLayer beside the order and
    /// product services). It holds the members the order code calls; the others keep the base
    /// service's behaviour.
    /// </summary>
    internal class CustomerService : EfBaseCustomerService<JtlWawiDbContext, CustomerService>
    {
        public CustomerService(IDbConnection conn) : base(conn)
        {
        }

        public CustomerService(JtlWawiDbContext context) : base(context)
        {
        }

        public CustomerService(string connString) : base(connString)
        {
        }

        /// <summary>
        /// The country whose ISO code or German or English name is given; null when none matches.
        /// </summary>
        public override ILand GetCountryByIsoCode(string isoCode)
        {
            CheckDisposed();

            return Context.EfCountries.FirstOrDefault(x => x.ISO == isoCode)
                ?? Context.EfCountries.FirstOrDefault(x => x.Name == isoCode || x.NameEng == isoCode);
        }

        /// <summary>
        /// The delivery addresses kept for the customer.
        /// </summary>
        public override IEnumerable<IAdresse> CustomerDeliveryAddress(int customerId)
        {
            CheckDisposed();

            return Context.Addresses.Where(x => x.KundeId == customerId && x.Typ == NCustomerAddressType.Delivery).ToList();
        }

        /// <summary>
        /// Adds the customer (id 0) or writes its values over the stored row, for the given company,
        /// and saves; returns the customer id.
        /// </summary>
        public override int AddOrUpdateCustomer(IKunde customer, IFirma company = null)
        {
            CheckDisposed();
            Argument.IsNotNull(() => customer);
            Argument.IsOfType(() => customer, typeof(Customer));

            var entity = (Customer)customer;
            if (company != null)
            {
                entity.FirmaId = (byte)company.FirmaId;
            }

            Helper.Update(Context.Customers, x => x.KundeId == entity.KundeId, entity);
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            return entity.KundeId;
        }
    }
}
