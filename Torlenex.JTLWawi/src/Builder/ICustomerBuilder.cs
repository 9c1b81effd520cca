using System;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// The interface exposing methods for customer builder
    /// </summary>
    public interface ICustomerBuilder : IEntityBuilder<ICustomerContext, IKunde, ICustomerBuilder>,
        IWithLanguage<ICustomerContext, IKunde, ICustomerBuilder>,
        IWithCreatedDate<ICustomerContext, IKunde, ICustomerBuilder>,
        IWithTimeForPayment<ICustomerContext, IKunde, ICustomerBuilder>,
        IWithStatus<ICustomerContext, IKunde, ICustomerBuilder>,
        IWithEntityNumberBuilder<ICustomerContext, IKunde, ICustomerBuilder>
    {
        /// <summary>
        /// Assigns the customer a customer group.
        /// </summary>
        /// <param name="customerGroupId"></param>
        /// <returns></returns>
        ICustomerBuilder WithCustomerGroup(int customerGroupId);

        /// <summary>
        /// Assigns the customer a customer category.
        /// </summary>
        /// <param name="customerCategoryId"></param>
        /// <returns></returns>
        ICustomerBuilder WithCustomerCategory(int customerCategoryId);

        /// <summary>
        /// Adds a contact (Ansprechpartner) for the customer
        /// </summary>
        /// <param name="contactAction"></param>
        /// <returns></returns>
        ICustomerBuilder AddContact(Action<IContactBuilder> contactAction);

        /// <summary>
        /// Adds an address to the customer.
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        ICustomerBuilder AddAddress(Action<IAdresse> address);

        /// <summary>
        /// Set the customer inactive.
        /// </summary>
        /// <returns></returns>
        ICustomerBuilder IsInActive();

        /// <summary>
        /// Sets an additional address of the customer.
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        ICustomerBuilder WithAdditionalAddress(string address);
        
        /// <summary>
        /// sets a note on this customer, which will be written in the system customer note.
        /// </summary>
        /// <param name="note"></param>
        /// <returns></returns>
        ICustomerBuilder HasNote(string note);
        
        /// <summary>
        /// Sets the salutation of the customer.
        /// </summary>
        /// <param name="salutation"></param>
        /// <returns></returns>
        ICustomerBuilder WithSalutation(string salutation);
        
        /// <summary>
        /// Sets the federal state of the customer.
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        ICustomerBuilder InState(string state);
        
        /// <summary>
        /// Sets the default payment method of this customer.
        /// </summary>
        /// <param name="paymentMethodId"></param>
        /// <returns></returns>
        ICustomerBuilder HasDefaultPaymentMethod(int paymentMethodId);
        
        /// <summary>
        /// Sets the debit number of this customer
        /// </summary>
        /// <param name="debitNumber"></param>
        /// <returns></returns>
        ICustomerBuilder WithDebitNumber(int debitNumber);
        
        /// <summary>
        /// Sets the debit number of this customer for this based on the customer number.
        /// </summary>
        /// <returns></returns>
        ICustomerBuilder WithDebitNumberFromCustomerNumber();
        
        /// <summary>
        /// Sets the mail address of the customer
        /// </summary>
        /// <param name="mailAddress"></param>
        /// <returns></returns>
        ICustomerBuilder HasMailAddress(string mailAddress);
        
        /// <summary>
        /// Sets a company name on the customer
        /// </summary>
        /// <param name="company"></param>
        /// <returns></returns>
        ICustomerBuilder WithCompanyName(string company);
        
        /// <summary>
        /// Sets the fax number of the customer.
        /// </summary>
        /// <param name="faxNumber"></param>
        /// <returns></returns>
        ICustomerBuilder WithFaxNumber(string faxNumber);
        
        /// <summary>
        /// sets the birthday date of the customer
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        ICustomerBuilder WithBirthday(DateTime date);
        
        /// <summary>
        /// sets the origin string of the customer.
        /// </summary>
        /// <param name="origin"></param>
        /// <returns></returns>
        ICustomerBuilder SetOrigin(string origin);
        
        /// <summary>
        /// sets a company registration number on the customer.
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        ICustomerBuilder SetCompanyRegistrationNumber(string number);
        
        /// <summary>
        /// sets the point of sale customer flag on the customer.
        /// </summary>
        /// <returns></returns>
        ICustomerBuilder IsPointOfSaleCustomer();
        
        /// <summary>
        /// sets the creditlimit on the customer
        /// </summary>
        /// <param name="creditLimit"></param>
        /// <returns></returns>
        ICustomerBuilder HasCreditlimit(int creditLimit);
        
        /// <summary>
        /// sets the country of the customer by using the iso country code.
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        ICustomerBuilder Country(string countryCode);

        /// <summary>
        /// sets the mobile number of the customer.
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        ICustomerBuilder WithMobileNumber(string number);
        
        /// <summary>
        /// sets the surname of the customer.
        /// </summary>
        /// <param name="surName"></param>
        /// <returns></returns>
        ICustomerBuilder WithName(string surName);
        
        /// <summary>
        /// sets the accept newsletter flag of the customer.
        /// </summary>
        /// <returns></returns>
        ICustomerBuilder AcceptNewsletter();
        
        /// <summary>
        /// sets the zip code (postcode) and city of the customer.
        /// </summary>
        /// <param name="zipCode"></param>
        /// <param name="cityName"></param>
        /// <returns></returns>
        ICustomerBuilder WithZipCodeAndCity(string zipCode, string cityName);
        
        /// <summary>
        /// sets the postId which is the address extension for the customer.
        /// </summary>
        /// <param name="postId"></param>
        /// <returns></returns>
        ICustomerBuilder HasPostId(string postId);
        
        /// <summary>
        /// sets the discount of the customer.
        /// </summary>
        /// <param name="discount"></param>
        /// <returns></returns>
        ICustomerBuilder WithDiscount(decimal discount);
        
        /// <summary>
        /// sets the locked flag of the customer, the customer can't logon the online-shop
        /// </summary>
        /// <returns></returns>
        ICustomerBuilder IsLocked();
        
        /// <summary>
        /// sets the tax id of the customer.
        /// </summary>
        /// <param name="taxId"></param>
        /// <returns></returns>
        ICustomerBuilder WithTaxId(string taxId);
        /// <summary>
        /// sets the tax number of the customer.
        /// </summary>
        /// <param name="taxNumber"></param>
        /// <returns></returns>
        ICustomerBuilder WithTaxNumber(string taxNumber);
        
        /// <summary>
        /// sets the street of the customer.
        /// </summary>
        /// <param name="street"></param>
        /// <returns></returns>
        ICustomerBuilder WithStreet(string street);
        
        /// <summary>
        /// sets the phone number of the customer.
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        ICustomerBuilder WithPhonenumber(string number);
        
        /// <summary>
        /// sets the title of the customer.
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        ICustomerBuilder WithTitle(string title);
        
        /// <summary>
        /// sets the first name of the customer.
        /// </summary>
        /// <param name="firstName"></param>
        /// <returns></returns>
        ICustomerBuilder WithFirstname(string firstName);

        /// <summary>
        /// sets the web address of the customer.
        /// </summary>
        /// <param name="www"></param>
        /// <returns></returns>
        ICustomerBuilder Www(string www);

        /// <summary>
        /// sets the to hand address to the customer.
        /// </summary>
        /// <param name="toHands"></param>
        /// <returns></returns>
        ICustomerBuilder ToHands(string toHands);

        /// <summary>
        /// sets the additional address to the customer.
        /// </summary>
        /// <param name="additional"></param>
        /// <returns></returns>
        ICustomerBuilder Additional(string additional);
    }
}
