using System;
using Torlenex.Core.Store.Exceptions;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Builder.Impl
{
    /// <summary>
    /// Reference to a product that is resolved into a local identifier, optionally with features
    /// and creation.
    /// </summary>
    public interface IProductReference
    {
        /// <summary>The IProductIdentifier of the product</summary>
        May<IProductIdentifier> SalesObjectMay { get; }

        /// <summary>Additional features to specify this object</summary>
        May<IProductFeatureIdentifier[]> ProductFeatures { get; }

        /// <summary>
        /// Allowd to create this product if not exists through reference
        /// Normaly NotImplementedException and AttributeNotFoundException should be thrown if this value true
        /// </summary>
        May<bool> CreateIfNotExists { get; }

        /// <returns>null if mapping not exists otherwise local IProductIdentifier</returns>
        /// <exception cref="Torlenex.Core.Store.Exceptions.StorageException">General failure, Inner = ArgumentNullException, ArgumentException, ArgumentOutOfRangeException, MappingNotImplementedException, ArgumentNullException, AmbigiousMatchException, IncompatibleIdentifierException, ItemNotFoundException, NoProviderFoundException, InvalidCastException, ArgumentErrorException, ArithmeticException</exception>
        /// <exception cref="StorageException">General failure, Inner = ArgumentNullException, ArgumentException, ArgumentOutOfRangeException, MappingNotImplementedException, ArgumentNullException, AmbigiousMatchException, IncompatibleIdentifierException, ItemNotFoundException, NoProviderFoundException, InvalidCastException, ArgumentErrorException, ArithmeticException</exception>
        /// <exception cref="MappingNotImplementedException">Wird geworfen, wenn kein Mapping implementiert ist</exception>
        IProductIdentifier GetLocalSalesObject();

        /// <returns>A callback to execute after this product has created from by Reference. It's null if no implementation for create. Default = NotImplementedException</returns>
        /// <exception cref="StorageException">General failure, Inner = NotImplementedException</exception>
        /// <exception cref="NotImplementedException">The creator of this object doesnt implemented create over reference</exception>
        Action<IEavAttributeCollector> GetCreateByReferenceCallback();

        /// <returns>Return false if an error occured while getting the feature mappings</returns>
        /// <exception cref="Torlenex.Core.Store.Exceptions.StorageException">General failure, Inner = ArgumentNullException, ArgumentException, ArgumentOutOfRangeException, MappingNotImplementedException, ArgumentNullException, AmbigiousMatchException, IncompatibleIdentifierException, ItemNotFoundException, NoProviderFoundException, InvalidCastException, ArgumentErrorException, ArithmeticException, FeatureCannotAssigned</exception>
        /// <exception cref="StorageException">General failure, Inner = ArgumentNullException, ArgumentException, ArgumentOutOfRangeException, MappingNotImplementedException, ArgumentNullException, AmbigiousMatchException, IncompatibleIdentifierException, ItemNotFoundException, NoProviderFoundException, InvalidCastException, ArgumentErrorException, ArithmeticException, FeatureCannotAssigned</exception>
        IProductFeatureCombinationCollector GetFeatureCombinationCollector();
    }
}
