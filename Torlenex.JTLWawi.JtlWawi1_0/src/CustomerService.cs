using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;
using static SharedJtlWawiDb1_0.AttributeHelper;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Customer service of this database version (registered by the DbLayer beside the order and
    /// product services). It holds the members the order code, the inter-company exchange and the
    /// helper GUIs call; the others keep the base service's behaviour.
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
        /// The customers that are not locked (cSperre), read into memory: SearchCustomers filters them
        /// there, also by the address fields that no column holds.
        /// </summary>
        public override IEnumerable<IKunde> ActiveCustomers
        {
            get
            {
                CheckDisposed();
                return Context.Customers.Where(x => !x.Sperre).ToList();
            }
        }

        public override IEnumerable<IKunde> Customers
        {
            get
            {
                CheckDisposed();
                return Context.Customers.Decompile();
            }
        }

        /// <summary>
        /// Customer groups without any language row are left out, as in the product service's KundenGruppen.
        /// </summary>
        public override IEnumerable<IKundenGruppe> CustomerGroups
        {
            get
            {
                CheckDisposed();
                return Context.EfCustomerGroups.Where(x => x.Sprachen.Any()).Decompile().Select(t => t);
            }
        }

        public override IEnumerable<IKundenKategorie> CustomerCategories
        {
            get
            {
                CheckDisposed();
                return Context.CustomerCategories.Decompile();
            }
        }

        /// <summary>
        /// The customer with this number; null when none has it.
        /// </summary>
        public override IKunde GetCustomerByCustomernumber(string customerNumber)
        {
            CheckDisposed();
            return Context.Customers.FirstOrDefault(x => x.Kundennummer == customerNumber);
        }

        /// <summary>
        /// The customer with this id; null when none has it.
        /// </summary>
        public override IKunde GetCustomerById(int id)
        {
            CheckDisposed();
            return Context.Customers.SingleOrDefault(x => x.KundeId == id);
        }

        /// <summary>
        /// Adds the address (id 0) or writes its values over the stored row, and saves; returns the
        /// address id.
        /// </summary>
        public override int AddOrUpdateCustomerAddress(IAdresse address)
        {
            CheckDisposed();
            Argument.IsNotNull(() => address);
            Argument.IsOfType(() => address, typeof(Address));

            var entity = (Address)address;
            Helper.Update(Context.Addresses, x => x.AdressId == entity.AdressId, entity);
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            return entity.AdressId;
        }

        /// <summary>
        /// Writes the value into the customer's own field of the named attribute (created when missing),
        /// in the column of the attribute's field type; an unknown attribute name throws, a value that
        /// does not convert throws NotSupportedException.
        /// </summary>
        public override async Task SetAttributeValueAsync<T>(int customerId, string attributeName, T value, CancellationToken cancellationToken = default)
        {
            CheckDisposed();

            var attribut = FindAttribute(Context, attributeName, out var fieldType);
            if (!TryTransform(value, fieldType.DatenTyp, out var sValue, out var dValue, out var iValue, out var datValue))
                throw new NotSupportedException("Der Typ kann in keine Kompatible Variante gewandelt werden");

            var ownField = await Context.CustomerOwnFields.SingleOrDefaultAsync(x => x.KundeId == customerId && x.AttributId == attribut.AttributId, cancellationToken);
            WriteAttributeConstraint(Context, ownField, customerId, attribut, fieldType, iValue, sValue, dValue, datValue, true);
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken));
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
