using System;
using System.ComponentModel;


namespace Torlenex.JTLWawi
{

    /// <summary>
    /// Contains all known service.
    ///
    /// There can be more than the services listed here.
    /// Other services should be stored once there are stabilized.
    /// Universal static autodetection of service classes or type identifiers is not a good idea,
    /// as all service are internal classes of JTL-Software.
    /// </summary>
    public static class ServiceDefinition
    {
        #region BaseInformation

        /// <summary>
        /// Returns the type definition of the `ProductService`.
        /// </summary>
        [Obsolete("Use `ProductService` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Guid ArtikelService => new Guid("ADC441C1-09B4-40F8-A174-9F349F9FAEB7");

        /// <inheritdoc cref="ArtikelService"/>
        [Obsolete("Use `ProductService` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Guid ProduktService => new Guid("ADC441C1-09B4-40F8-A174-9F349F9FAEB7");

        /// <summary>
        /// Returns the type definition of the `ProductService`.
        /// </summary>
        public static Guid ProductService => new Guid("ADC441C1-09B4-40F8-A174-9F349F9FAEB7");

        /// <summary>
        /// Returns the type definition of the `MainService`.
        /// </summary>
        [Obsolete("Use `MainService` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Guid AllgemeinService => new Guid("07DF9142-B143-4202-8916-500C3790657C");

        /// <inheritdoc cref="AllgemeinService"/>
        public static Guid MainService => new Guid("07DF9142-B143-4202-8916-500C3790657C");

        /// <summary>
        /// Returns the type definition of the `OrderService`.
        /// </summary>
        [Obsolete("Use `OrderService` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Guid AuftragsService => new Guid("3FA8094F-DF76-46BA-B544-5A99E5B707BD");

        /// <inheritdoc cref="AuftragsService"/>
        public static Guid OrderService => new Guid("3FA8094F-DF76-46BA-B544-5A99E5B707BD");

        /// <summary>
        /// Returns the type definition of the `CustomerService`.
        /// </summary>
        [Obsolete("Use `CustomerService` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Guid KundenService => new Guid("899707BB-862E-47EE-9B18-6E3954AA28EF");

        /// <inheritdoc cref="KundenService"/>
        public static Guid CustomerService => new Guid("899707BB-862E-47EE-9B18-6E3954AA28EF");

        /// <summary>
        /// Returns the type definition of the `SupplierService`.
        /// </summary>
        [Obsolete("Use `SupplierService` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Guid LieferantenService => new Guid("624845C4-E6B7-4933-87C5-36DACC7CED34");

        /// <inheritdoc cref="LieferantenService"/>
        [Obsolete("Use `SupplierService` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Guid EinkaufService => new Guid("624845C4-E6B7-4933-87C5-36DACC7CED34");

        /// <inheritdoc cref="LieferantenService"/>
        public static Guid SupplierService => new Guid("624845C4-E6B7-4933-87C5-36DACC7CED34");

        /// <summary>
        /// Returns the type definition of the `RawService`.
        /// </summary>
        public static Guid RawService => Guid.Empty;


        /// <summary>
        /// Returns the type definition of the `WarehouseService`.
        /// </summary>
        public static Guid LagerService => new Guid("59B09B26-AD36-45A1-9BF1-B050377D2CD0");

        /// <summary>
        /// Returns the type definition of the `ShippingService`.
        /// </summary>
        public static Guid VersandService => new Guid("{3C06C24B-6602-4257-A254-9367F20273E2}");

        /// <summary>
        /// Returns the type definition of the `EbayService`.
        /// </summary>
        public static Guid EbayService => new Guid("{6D96FFDC-B2E5-459E-9D28-AB1CD6AD8A64}");

        #endregion

        #region Readonly

        /// <summary>
        /// Returns the type definition of the `TaxService`.
        /// </summary>
        public static Guid TaxService => new Guid("1AEFE0BD-73B3-4B32-B9E6-86B8E56F7654");

        #endregion

        #region Readwrite

        /// <summary>
        /// Returns the type definition of the `ManangementService`.
        /// </summary>
        public static Guid ManangementService => new Guid("{E6EDF6FA-8CAC-410E-BAC1-96C5A92CCB6A}");

        #endregion
    }
}
