using System;
using System.Linq;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// The position Builder interface containing the common interface
    /// for all position builders to build 
    /// </summary>
    public interface IPosBuilder<TBuilder> : ISubEntityBuilder
        where TBuilder : IPosBuilder<TBuilder>
    {
        /// <summary>
        /// Sets the article number of this position.
        /// </summary>
        /// <param name="articleNumber"></param>
        /// <returns></returns>
        TBuilder WithArticleNumber(string articleNumber);

        /// <summary>
        /// Sets the name of the position / topic.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        TBuilder WithText(string text);
        
        /// <summary>
        /// Sets the position discount based on the overall discount (provided from order
        /// standard)
        /// </summary>
        /// <param name="discount"></param>
        /// <returns></returns>
        TBuilder WithDiscount(decimal discount);


        /// <summary>
        /// Sets the price for this position.
        /// </summary>
        /// <param name="price"></param>
        /// <param name="taxType"></param>
        /// <returns></returns>
        TBuilder ForPrice(decimal price, NTaxType taxType = NTaxType.Gross);
        
        /// <summary>
        /// Sets the tax value for this position.
        /// </summary>
        /// <param name="taxPercent"></param>
        /// <returns></returns>
        TBuilder WithTax(decimal taxPercent);

        /// <summary>
        /// Adds a property to this position.
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        TBuilder AddProperties(Action<IPosPropertyBuilder> action);
    }

    /// <summary>
    /// The builder interface to assign a property to a position
    /// </summary>
    public interface IPosPropertyBuilder : ISubEntityBuilder
    {
        /// <summary>
        /// assigns the provided property Value, to this position
        /// </summary>
        /// <param name="propertyValueId"></param>
        /// <returns></returns>
        IPosPropertyBuilder ForPropertyValue(int propertyValueId);
        
        /// <summary>
        /// sets the net price of the property 
        /// </summary>
        /// <param name="netPrice"></param>
        /// <returns></returns>
        IPosPropertyBuilder WithNetPrice(decimal netPrice);

        /// <summary>
        /// creates / fetches the propery value by name and value
        /// (and identifies the correct property value using the 
        ///  parent SupporterArticles property)
        /// </summary>
        /// <param name="propertyId"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        IPosPropertyBuilder WithPropertyValue(int propertyId, string value);
    }

    /// <summary>
    /// The base interface for sub entity builders like Ansprechpartner,
    /// Orderposition, ...
    /// </summary>
    public interface ISubEntityBuilder
    {
        /// <summary>
        /// creates the start instance for this sub entity
        /// </summary>
        void Create();
    }
    
}
