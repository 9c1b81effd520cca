/*
 * Collects the fields of one address, plus customer data, in a single mutable object that callers
 * fill through fluent setters and later read back through its properties. It is reached as a
 * delivery address, invoice address or customer builder, and every role's setters write the same
 * backing properties and return the same instance, so chained calls through any role build one
 * shared state. The customer role also records how to find an existing customer (by number or by
 * id), a new customer number, and keyed attributes that can be single values or per-language
 * dictionaries. Order matters for one call: once an existing-customer lookup is set,
 * SetCustomerNumber throws.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.SqlServer.Management.Dmf;
using Torlenex.Core.Store.Builder;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Builder.Impl
{
    /// <summary>
    /// One instance implements all three role interfaces and IAddressEntry, so a cast to another
    /// role sees and changes the same fields; Type is the only value fixed per role at
    /// construction.
    /// </summary>
    internal class AddressBuilder : IDeliveryAddressBuilder, ICustomerBuilder, IInvoiceAddressBuilder, IAddressEntry
    {
        /// <summary>
        /// The only store for attributes; the SetAttribute overloads write here and Attributes
        /// exposes it read-only, so entries added later show up through Attributes without it being
        /// rebuilt.
        /// </summary>
        private readonly Dictionary<IAttributeIdentifier, IAttributeValue> _attributes = [ ];
        /// <summary>
        /// Initialised once per instance with a fresh Guid and never reassigned, so two builders
        /// never share an id even if all their fields match.
        /// </summary>
        public Guid BuilderId { get; } = Guid.NewGuid();
        public AddressBuilder(AddressType type)
        {
            // ReadOnlyDictionary wraps _attributes rather than copying it, so callers holding
            // Attributes see later changes but cannot add or remove entries through it.
            Attributes = new ReadOnlyDictionary<IAttributeIdentifier, IAttributeValue>(_attributes);
            Type = type;
        }
        public AddressType Type { get;  }
        /// <summary>
        /// The setters below assign plain strings to these May&lt;string&gt; properties, which
        /// compiles only because the language finds a conversion from string to May&lt;string&gt;;
        /// a property never set keeps the default May&lt;string&gt;.
        /// </summary>
        public May<string> Salutation { get; set; }
        public May<string> Title { get; set; }
        public May<string> CompanyName { get; set; }
        public May<string> CompanyExtension { get; set; }
        public May<string> GivenName { get; set; }
        public May<string> Surname { get; set; }
        public May<string> Street { get; set; }
        public May<string> AddressExtension { get; set; }
        public May<string> PostalCode { get; set; }
        public May<string> City { get; set; }
        public May<string> State { get; set; }
        public May<string> CountryFullOrIso { get; set; }
        public May<string> PhoneNumber { get; set; }
        public May<string> FaxNumber { get; set; }
        public May<string> MobileNumber { get; set; }
        public May<string> MailAddress { get; set; }
        /// <summary>
        /// Changed only by IDeliveryAddressBuilder.SaveToCustomer, so a builder used only as a
        /// customer or invoice address keeps the default false.
        /// </summary>
        public bool SaveToCustomerValue { get; private set; }

        public IReadOnlyDictionary<IAttributeIdentifier, IAttributeValue> Attributes { get; }

        /// <summary>
        /// Written only by SetCustomerNumber, which refuses the value once a lookup below is set.
        /// </summary>
        public May<string> CustomerNumber { get; private set; }
        /// <summary>
        /// FindCustomerByNumber and FindCustomerById are set by the two FromExistingCustomer
        /// overloads; nothing here clears them, and calling both overloads leaves both set.
        /// </summary>
        public May<string> FindCustomerByNumber { get; private set; }
        public May<int> FindCustomerById { get; private set; }



        #region Explicit Interface
        /// <summary>
        /// The customer, delivery and invoice setter groups share the same bodies and differ only
        /// in return type, so a change to how one field is stored has to be repeated in all three
        /// groups to keep the roles consistent.
        /// </summary>
        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetAddressExtension(string addressExtension)
        {
            AddressExtension = addressExtension;
            return this;
        }
        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetCity(string city)
        {
            City = city;
            return this;
        }
        /// <summary>
        /// SetCompany writes CompanyName, not a property called Company.
        /// </summary>
        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetCompany(string company)
        {
            CompanyName = company;
            return this;
        }
        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetCompanyExtension(string companyExtension)
        {
            CompanyExtension = companyExtension;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetCountryFullOrIso(string countryFullOrIso)
        {
            CountryFullOrIso = countryFullOrIso;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetFaxNumber(string faxNumber)
        {
            FaxNumber = faxNumber;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetGivenName(string givenName)
        {
            GivenName = givenName;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetMailAddress(string mailAddress)
        {
            MailAddress = mailAddress;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetMobileNumber(string mobileNumber)
        {
            MobileNumber = mobileNumber;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetPhoneNumber(string phoneNumber)
        {
            PhoneNumber = phoneNumber;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetPostalCode(string postalCode)
        {
            PostalCode = postalCode;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetSalutation(string salutation)
        {
            Salutation = salutation;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetState(string state)
        {
            State = state;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetStreet(string street)
        {
            Street = street;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetSurName(string surName)
        {
            Surname = surName;
            return this;
        }

        ICustomerBuilder IAddressBuilder<ICustomerBuilder>.SetTitle(string title)
        {
            Title = title;
            return this;
        }

        /// <summary>
        /// Delivery-role setters: same fields as the customer group, returning the builder typed as
        /// IDeliveryAddressBuilder so the chain stays in the delivery role.
        /// </summary>
        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetAddressExtension(string addressExtension)
        {
            AddressExtension = addressExtension;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetCity(string city)
        {
            City = city;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetCompany(string company)
        {
            CompanyName = company;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetCompanyExtension(string companyExtension)
        {
            CompanyExtension = companyExtension;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetCountryFullOrIso(string countryFullOrIso)
        {
            CountryFullOrIso = countryFullOrIso;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetFaxNumber(string faxNumber)
        {
            FaxNumber = faxNumber;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetGivenName(string givenName)
        {
            GivenName = givenName;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetMailAddress(string mailAddress)
        {
            MailAddress = mailAddress;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetMobileNumber(string mobileNumber)
        {
            MobileNumber = mobileNumber;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetPhoneNumber(string phoneNumber)
        {
            PhoneNumber = phoneNumber;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetPostalCode(string postalCode)
        {
            PostalCode = postalCode;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetSalutation(string salutation)
        {
            Salutation = salutation;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetState(string state)
        {
            State = state;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetStreet(string street)
        {
            Street = street;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetSurName(string surName)
        {
            Surname = surName;
            return this;
        }

        IDeliveryAddressBuilder IAddressBuilder<IDeliveryAddressBuilder>.SetTitle(string title)
        {
            Title = title;
            return this;
        }

        /// <summary>
        /// Invoice-role setters: same fields again, returning IInvoiceAddressBuilder.
        /// </summary>
        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetAddressExtension(string addressExtension)
        {
            AddressExtension = addressExtension;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetCity(string city)
        {
            City = city;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetCompany(string company)
        {
            CompanyName = company;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetCompanyExtension(string companyExtension)
        {
            CompanyExtension = companyExtension;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetCountryFullOrIso(string countryFullOrIso)
        {
            CountryFullOrIso = countryFullOrIso;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetFaxNumber(string faxNumber)
        {
            FaxNumber = faxNumber;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetGivenName(string givenName)
        {
            GivenName = givenName;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetMailAddress(string mailAddress)
        {
            MailAddress = mailAddress;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetMobileNumber(string mobileNumber)
        {
            MobileNumber = mobileNumber;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetPhoneNumber(string phoneNumber)
        {
            PhoneNumber = phoneNumber;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetPostalCode(string postalCode)
        {
            PostalCode = postalCode;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetSalutation(string salutation)
        {
            Salutation = salutation;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetState(string state)
        {
            State = state;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetStreet(string street)
        {
            Street = street;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetSurName(string surName)
        {
            Surname = surName;
            return this;
        }

        IInvoiceAddressBuilder IAddressBuilder<IInvoiceAddressBuilder>.SetTitle(string title)
        {
            Title = title;
            return this;
        }

        /// <summary>
        /// Records a lookup by customer number; from then on SetCustomerNumber throws for this
        /// instance.
        /// </summary>
        ICustomerBuilder ICustomerBuilder.FromExistingCustomer(string customerNumber)
        {
            FindCustomerByNumber = customerNumber;
            return this;
        }

        /// <summary>
        /// Records a lookup by numeric id, with the same effect on SetCustomerNumber as the string
        /// overload.
        /// </summary>
        ICustomerBuilder ICustomerBuilder.FromExistingCustomer(int customerId)
        {
            FindCustomerById = customerId;
            return this;
        }

        /// <summary>
        /// Builds a single value with a null format provider and stores it under the key. Either
        /// branch leaves the new value in place, so SetAttribute("k","a") then
        /// SetAttribute("k","b") ends with "b", even replacing a multilingual entry stored under
        /// "k".
        /// </summary>
        ICustomerBuilder ICustomerBuilder.SetAttribute(string key, string value)
        {
            // A new AttributeIdentifier is built on every call, so matching an existing entry
            // depends on how AttributeIdentifier compares equal, not on reference identity.
            IAttributeIdentifier attributeIdentifier = new AttributeIdentifier(key);
            IAttributeValue attributeValue = new MultiTypeAttributeValue(value, null);
            if (!_attributes.ContainsKey(attributeIdentifier))
            {
                _attributes.Add(attributeIdentifier, attributeValue);
            }
            else
            {
                _attributes[attributeIdentifier] = attributeValue;
            }
            return this;
        }

        /// <summary>
        /// Same add-or-replace rule as the string overload, but passes the caller's value and
        /// provider through to MultiTypeAttributeValue, which receives them unchanged.
        /// </summary>
        ICustomerBuilder ICustomerBuilder.SetAttribute<T>(string key, T? value, IFormatProvider provider)
        {
            IAttributeIdentifier attributeIdentifier = new AttributeIdentifier(key);
            IAttributeValue attributeValue = new MultiTypeAttributeValue(value, provider);
            if (!_attributes.ContainsKey(attributeIdentifier))
            {
                _attributes.Add(attributeIdentifier, attributeValue);
            }
            else
            {
                _attributes[attributeIdentifier] = attributeValue;
            }
            return this;
        }

        /// <summary>
        /// Adds or overwrites one language of a multilingual attribute. On first use of a key an
        /// empty MultilingualAttributeValue is stored, then the entry is checked and its dictionary
        /// updated. Example: ("k","de","a") then ("k","en","b") leaves both languages; a second
        /// "de" call replaces "a".
        /// </summary>
        ICustomerBuilder ICustomerBuilder.SetAttribute(string key, string langIso, string value)
        {
            IAttributeIdentifier attributeIdentifier = new AttributeIdentifier(key);

            // The new entry is added before the checks below run, so if a check throws for this
            // fresh value, the entry stays in _attributes.
            if(!_attributes.ContainsKey(attributeIdentifier))
            {
                IAttributeValue mlAttributeValueNew = new MultilingualAttributeValue();
                _attributes.Add(attributeIdentifier, mlAttributeValueNew);
            }
            IAttributeValue attributeValue = _attributes[attributeIdentifier];
            // A key that already holds a single value from the other overloads fails here, since
            // only multilingual entries are accepted.
            if(!attributeValue.IsMultilingual)
            {
                throw new NotSupportedException("Das Tuple unterstützt keine mehrsprachigkeit");
            }
            // Value must be an IDictionary<string,string> to take per-language text; otherwise
            // this throws an exception type from Microsoft.SqlServer.Management.Dmf.
            if (attributeValue.Value is not IDictionary<string,string> dir)
            {
                throw new InvalidInOperatorException("Der Werte Type ist kein IDictionary");
            }
            // The indexer assignment adds the language if absent or overwrites it if present, so
            // repeated calls for one language never throw.
            dir[langIso] = value;
            return this;

        }

        /// <summary>
        /// Allowed only while neither lookup is set, so a new customer number is never paired with
        /// an existing customer found by number or id. The check runs only here, when this method
        /// is called.
        /// </summary>
        ICustomerBuilder ICustomerBuilder.SetCustomerNumber(string customerNumber)
        {
            if(FindCustomerById.HasValue || FindCustomerByNumber.HasValue) { 
                throw new NotSupportedException("Die änderung der Kundennummer wird bei bestehenden Kunden nicht unterstützt.");
            }
            CustomerNumber = customerNumber;
            return this;
        }

        /// <summary>
        /// Stores the flag as given; passing false after true resets it, and the last call wins.
        /// </summary>
        IDeliveryAddressBuilder IDeliveryAddressBuilder.SaveToCustomer(bool safe)
        {
            SaveToCustomerValue = safe;
            return this;
        }
        #endregion

        /// <summary>
        /// Explicit IFluentInterface member that forwards to object.GetType, returning the runtime
        /// type AddressBuilder whichever role interface the caller holds.
        /// </summary>
        Type IFluentInterface.GetType() => GetType();
    }
}
