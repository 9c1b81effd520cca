using Catel;
using System;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    ///     Builder object to configure the contents of a package using a fluent API.
    /// </summary>
    public abstract class ColiContentBuilderBase : IColiContentBuilder
    {
        /// <summary>
        /// Set the best befor date of product.
        /// </summary>
        /// <param name="bestBeforeDate">Best before date of product.</param>
        /// <returns>Returns <see cref="ColiContentBuilder"/> to use as fluent interface.</returns>
        public abstract IColiContentBuilder SetBestBefordeDate(DateTime bestBeforeDate);
        
        /// <summary>
        /// Set the lot number of the item.
        /// </summary>
        /// <param name="lotNumberofItem">Lot number of product.</param>
        /// <returns>Returns <see cref="ColiContentBuilder"/> to use as fluent interface.</returns>
        public abstract IColiContentBuilder SetLotNumber(string lotNumberofItem);
        
        /// <summary>
        /// Number of the order position that has been packed into this package.
        /// </summary>
        /// <param name="positionNumber"></param>
        /// <returns>Returns <see cref="ColiContentBuilder"/> to use as fluent interface.</returns>
        public abstract IColiContentBuilder SetOrderPositionNumber(int positionNumber);
        
        /// <summary>
        /// Set the serial number of the product.
        /// </summary>
        /// <param name="serialNumberOfItem">Serial number of product.</param>
        /// <returns>Returns <see cref="ColiContentBuilder"/> to use as fluent interface.</returns>
        public abstract IColiContentBuilder SetSerialNumber(string serialNumberOfItem);
    }
}
