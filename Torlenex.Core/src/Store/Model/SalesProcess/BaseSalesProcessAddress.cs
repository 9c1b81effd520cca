namespace Torlenex.Core.Store.Model.SalesProcess
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Der Basistyp aller <see cref="ISalesProcessAddress"/> Objekte
    /// </summary>
    public abstract class BaseSalesProcessAddress : BaseIdentifier, ISalesProcessAddress
    {
        /// <summary>
        /// Gibt den Firmennamen ab ODER legt diesen fest.
        /// </summary>
        public virtual string CompanyName
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Firmennamen-Zusatz ab ODER legt diesen fest.
        /// </summary>
        public virtual string CompanyExtension
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Anrede ab ODER legt diese fest.
        /// </summary>
        public virtual string Salutation
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Titel der Person ab ODER legt ihn fest.
        /// </summary>
        public virtual string Title
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Vornamen der Person ab ODER legt diesen fest.
        /// </summary>
        public virtual string GivenName
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Nachnamen der Person ab ODER legt diesen fest.
        /// </summary>
        public virtual string Surname
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Adressinformation mit Straße ab ODER legt diese fest.
        /// </summary>
        public virtual string StreetHousnumber
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt Zusätzliche Adresszeile ab ODER legt diese fest.
        /// </summary>
        public virtual string AddressExtension
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt alle möglichen zusätzlichen Informationen ab ODER legt diese fest.
        /// </summary>
        public virtual IReadOnlyDictionary<string, string> AdditionalInformation
        {
            // Free-form key/value pairs for address data that has no dedicated property.
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Postleitzahl ab ODER legt diese fest.
        /// </summary>
        public virtual string PostCode
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Namen der Stadt ab ODER legt diesen fest.
        /// </summary>
        public virtual string City
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Namen des Staates/der Region ab ODER legt diese fest
        /// </summary>
        public virtual string State
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den Namen des Landes ab ODER legt diesen fest.
        /// </summary>
        public virtual string Country
        {
            // The country is a free-text name, not a validated code.
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Telefonnummer ab ODER legt diese fest.
        /// </summary>
        public virtual string PhoneNumber
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die TelefaxNumber ab ODER legt diese fest.
        /// </summary>
        public virtual string FaxNumber
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die E-Mail-Adresse ab ODER legt diese fest.
        /// </summary>
        public virtual string MailAddress
        {
            get;
            protected set;
        }

        /// <inheritdoc />
        public override Guid TypeId => TypeIdentifiers.SalesProcessAddressIdentifier;
    }
}
