/*
 * Declares the fluent setters shared by sales-process position builders, returning the concrete
 * builder type for chaining. ISalesProcessPositionBuilder binds the type parameter to itself and
 * adds sub-positions. The fields of IBaseSalesProcessPositionEntry carry the same names as the
 * values set here.
 */
using System;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Model.SalesProcess;

namespace Torlenex.Core.Store.Builder
{
    public interface IBaseSalesProcessPositionBuilder<out TBuilder> : IFluentBuilderInterface where TBuilder : IBaseSalesProcessPositionBuilder<TBuilder>
    {
        ISalesPosition Position { get; }

        TBuilder SetAttribute(string key, string value);

        TBuilder SetAttribute(string key, string langIso, string value);

        /// <summary>
        /// T is limited to IConvertible structs, and T? lets null be passed as the value; the
        /// format provider is optional and defaults to null.
        /// </summary>
        TBuilder SetAttribute<T>(string key, T? value, IFormatProvider provider = null) where T : struct, IConvertible;

        /// <summary>
        /// langIso defaults to null, so a call with only the key names no language.
        /// </summary>
        TBuilder RemoveAttribute(string key, string langIso = null);

        TBuilder WithProductReference(IProductIdentifier productIdentifier);

        TBuilder WithType(PositionType type);

        TBuilder WithQuantity(decimal quantity);

        TBuilder WithProductNumber(string productNumber);

        TBuilder WithTaxClass(TaxClass taxClass);

        TBuilder WithFixedTax(decimal tax);

        TBuilder WithComment(string comment);

        TBuilder WithDescription(string description);

        TBuilder SetSorting(int sort);

        TBuilder WithNetPrice(decimal netPrice);

        TBuilder WithDiscount(decimal discount);

        /// <summary>
        /// Takes a delivery slip Guid and a quantity; the entry exposes these as a Guid-to-decimal
        /// dictionary, so each slip holds one quantity.
        /// </summary>
        TBuilder AddDeliverySlipReference(Guid deliverSlipReference, decimal quanity);
    }
}
