using System;
using Torlenex.Core.Store.Builder;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Store.Extensions
{
    /// <summary>
    /// Erweiterungen um die Anlage und Verwaltung von Verkaufsprozessen zu erleichtern
    /// </summary>
    public static class SalesProcessBuilderExtensions
    {
        /// <summary>
        /// Erstelle eine Position mit dem entsprechenden Product mit <paramref name="salesPriceNet"/> und <paramref name="discount"/>
        /// </summary>
        /// <param name="builder">Der Entsprechende Builder</param>
        /// <param name="productIdentifier">Der Bezeichner</param>
        /// <param name="quantity">Die Menge</param>
        /// <param name="positionName">Setze ein positionName </param>
        /// <param name="salesPriceNet">Setze einen besonderen Netto Preis</param>
        /// <param name="tax">Setze einen besonderen Steuer Rate</param>
        /// <param name="discount">Setze eine Rabatt in %</param>
        /// <param name="comment">Setze einen Kommentar</param>
        /// <returns></returns>
        public static ISalesProcessBuilder AddPosition(this ISalesProcessBuilder builder, IProductIdentifier productIdentifier,
            decimal quantity = 1,
            string positionName = null,
            decimal? salesPriceNet = null,
            decimal? tax = null,
            decimal? discount = null,
            string comment = null)
        {
            if (builder == null) throw new ArgumentNullException(nameof(builder));

            // The position is configured inside the callback, so the values only take effect when
            // the builder runs it.
            builder.AddPosition(x =>
            {
                // Type and product must be set before the optional values. Quantity is always set,
                // with 1 as the default.
                x.IsProductPosition(productIdentifier).WithQuantity(quantity);
                // An empty name keeps whatever description the builder falls back to. It does not
                // clear it.
                if(!String.IsNullOrEmpty(positionName)) x.WithDescription(positionName);
                if (salesPriceNet.HasValue) x.WithNetPrice(salesPriceNet.Value);
                // A fixed tax rate is passed on as given. Its unit is whatever WithFixedTax
                // expects.
                if (tax.HasValue) x.WithFixedTax(tax.Value);
                // Discount is a percentage: 10 means 10 % off the net price.
                if (discount.HasValue) x.WithDiscount(discount.Value);
                if (!String.IsNullOrEmpty(comment)) x.WithComment(comment);
            });
            return builder;
        }



        /// <summary>
        /// Erstelle eine Position mit dem entsprechenden Product mit <paramref name="salesPriceNet"/> und <paramref name="discount"/>
        /// </summary>
        /// <param name="builder">Der Entsprechende Builder</param>
        /// <param name="productIdentifier">Der Bezeichner</param>
        /// <param name="quantity">Die Menge</param>
        /// <param name="positionName">Setze ein positionName </param>
        /// <param name="salesPriceNet">Setze einen besonderen Netto Preis</param>
        /// <param name="taxClass">Setzte einen besonderen Steuersatz</param>
        /// <param name="discount">Setze eine Rabatt in %</param>
        /// <param name="comment">Setze einen Kommentar</param>
        /// <returns></returns>
        public static ISalesProcessBuilder AddPosition(this ISalesProcessBuilder builder, IProductIdentifier productIdentifier,
            decimal quantity = 1,
            string positionName = null,
            decimal? salesPriceNet = null,
            TaxClass? taxClass = null,
            decimal? discount = null,
            string comment = null)
        {
            if (builder == null) throw new ArgumentNullException(nameof(builder));

            // Same as the tax-rate overload, except that the tax comes from a tax class instead of
            // a fixed rate.
            builder.AddPosition(x =>
            {
                x.IsProductPosition(productIdentifier).WithQuantity(quantity);
                if (!String.IsNullOrEmpty(positionName)) x.WithDescription(positionName);
                if (salesPriceNet.HasValue) x.WithNetPrice(salesPriceNet.Value);
                // Nothing is set when no tax class is given, so the builder's own tax handling
                // applies.
                if (taxClass.HasValue) x.WithTaxClass(taxClass.Value);
                if (discount.HasValue) x.WithDiscount(discount.Value);
                if (!String.IsNullOrEmpty(comment)) x.WithComment(comment);
            });
            return builder;
        }


        /// <summary>
        /// Erstelle eine Position mit dem entsprechenden Product mit <paramref name="salesPriceNet"/> und <paramref name="discount"/>
        /// </summary>
        /// <param name="builder">Der Entsprechende Builder</param>
        /// <param name="articleNumber">Der Bezeichner</param>
        /// <param name="quantity">Die Menge</param>
        /// <param name="positionName">Setze ein positionName </param>
        /// <param name="salesPriceNet">Setze einen besonderen Netto Preis</param>
        /// <param name="taxClass">Setzte einen besonderen Steuersatz</param>
        /// <param name="discount">Setze eine Rabatt in %</param>
        /// <param name="comment">Setze einen Kommentar</param>
        /// <returns></returns>
        public static ISalesProcessBuilder AddFreePosition(this ISalesProcessBuilder builder, string articleNumber,
            decimal quantity,
            string positionName,
            decimal? salesPriceNet,
            TaxClass? taxClass = null,
            decimal? discount = null,
            string comment = null)
        {
            // The article number is accepted but not applied to the position.
            if (builder == null) throw new ArgumentNullException(nameof(builder));

            builder.AddPosition(x =>
            {
                // A free position has no product reference, so name and price are usually needed
                // for the line to make sense.
                x.IsFreePosition().WithQuantity(quantity);
                if (!String.IsNullOrEmpty(positionName)) x.WithDescription(positionName);
                // Without a net price, no price is set on the free position.
                if (salesPriceNet.HasValue) x.WithNetPrice(salesPriceNet.Value);
                if (taxClass.HasValue) x.WithTaxClass(taxClass.Value);
                if (discount.HasValue) x.WithDiscount(discount.Value);
                if (!String.IsNullOrEmpty(comment)) x.WithComment(comment);
            });
            return builder;
        }




        /// <summary>
        /// Füge eine positon mithilfe einer Action hinzu ohne die Koordinaten zu übergeben. <br />
        /// Mache dies nur, wenn du sicher bist, dass DU den Überblick hast
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static ISalesProcessBuilder AddPosition(this ISalesProcessBuilder builder, Action<ISalesProcessPositionBuilder> action)
        {
            // The id of the new position is dropped. Use the builder's own overload with the out
            // parameter if it is needed later.
            Guid id;
            if (builder == null) throw new ArgumentNullException(nameof(builder));

            builder.AddPosition(action, out id);
            return builder;
        }


        /// <summary>
        /// Setze die Position auf eine Freie Position
        /// </summary>
        /// <typeparam name="TPositionBuilder"></typeparam>
        /// <param name="builder"></param>
        /// <returns></returns>
        public static TPositionBuilder IsFreePosition<TPositionBuilder>(this TPositionBuilder builder) where TPositionBuilder : IBaseSalesProcessPositionBuilder<TPositionBuilder>
        {
            if (builder == null) throw new ArgumentNullException(nameof(builder));

            // Only the type is set. Any product reference set earlier on this builder is left in
            // place.
            builder.WithType(PositionType.FreePosition);

            return builder;
        }


        /// <summary>
        /// Setze die Position auf eine Produkt Position
        /// </summary>
        /// <typeparam name="TPositionBuilder"></typeparam>
        /// <param name="builder"></param>
        /// <param name="productIdentifier"></param>
        /// <returns></returns>
        public static TPositionBuilder IsProductPosition<TPositionBuilder>(this TPositionBuilder builder, IProductIdentifier productIdentifier) where TPositionBuilder : IBaseSalesProcessPositionBuilder<TPositionBuilder>
        {
            if (builder == null) throw new ArgumentNullException(nameof(builder));
            // The type is set before the reference. A null identifier is passed on without a
            // check.
            builder.WithType(PositionType.ProductPosition);
            builder.WithProductReference(productIdentifier);
            return builder;
        }


        /// <summary>
        /// Setze die Position auf eine Produkt Position
        /// </summary>
        /// <typeparam name="TPositionBuilder"></typeparam>
        /// <param name="builder"></param>
        /// <param name="productIdentiferAction"></param>
        /// <returns></returns>
        public static TPositionBuilder IsProductPosition<TPositionBuilder>(this TPositionBuilder builder,
            Action<IProductIdentifier> productIdentiferAction) where TPositionBuilder : IBaseSalesProcessPositionBuilder<TPositionBuilder>
        {
            if (builder == null) throw new ArgumentNullException(nameof(builder));
            if (productIdentiferAction == null) throw new ArgumentNullException(nameof(productIdentiferAction));
            // A new empty identifier is created for each call. The action fills it in before it is
            // attached to the position.
            IProductIdentifier productIdentifier = new ProductIdentifier();
            productIdentiferAction(productIdentifier);
            builder.WithType(PositionType.ProductPosition);
            builder.WithProductReference(productIdentifier);
            return builder;
        }

    }
}
