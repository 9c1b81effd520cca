using System;
using System.Linq;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// Interface to build an Order position in an order.
    /// </summary>
    public interface IOrderPosBuilderStart : ISubEntityBuilder
    {
        /// <summary>
        /// Creates an automatic position, based on the article id configuration
        /// These positions are probably dynamic (called as BOM Positions, are
        /// assigned to an article, e.g. handling your fees)
        /// </summary>
        /// <param name="articleId"></param>
        /// <returns></returns>
        IAutomaticOrderPosBuilder CreateAutomaticPosition(int articleId);

        /// <summary>
        /// Creates a regular position (independent from eazybusiness)
        /// using
        ///  -manual configuration
        ///  -be based on a specific article
        ///  -configuration based on a specific rule
        /// </summary>
        /// <returns></returns>
        IOrderPosBuilder CreateRegularPosition();

        /// <summary>
        /// Creates a bom (Stucklisten position)
        /// representing the selected components and its parent 
        /// (at least one 'true-orderposition' has to follow this position type)
        /// (otherwise eXTRAs are not shown in wawi client)
        /// </summary>
        /// <returns></returns>
        IBomOrderPosBuilder CreateBomPosition();

        /// <summary>
        /// Creates a configuration position which is similar to the bom Position
        /// but you will select the configuration depending position as bom component.
        /// The Configuration Position will be the child of the last regular article position
        /// </summary>
        /// <returns></returns>
        IConfigOrderPosBuilder CreateConfigurationPosition();
    }
    
    /// <summary>
    /// Builder Interface for a position based on an article (and inheriting simple 
    /// position builders)
    /// </summary>
    public interface IBomOrderPosBuilder : IArticleBasedPosBuilder<IOrderPosBuilder>
    {
        /// <summary>
        /// Adds a bom component to this position.
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        IBomOrderPosBuilder AddComponent(Action<IBomOrderPosComponentBuilder> action);
    }
    
    /// <summary>
    /// Builder Interface for a position based on an article (and inheriting simple 
    /// position builders)
    /// </summary>
    public interface IConfigOrderPosBuilder  : IArticleBasedPosBuilder<IOrderPosBuilder>
    {
        
        /// <summary>
        /// Adds a configuration component to this position.
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        IBomOrderPosBuilder AddComponent(Action<IConfigOrderPosComponentBuilder> action);
    }

    /// <summary>
    /// A builder interface to configuring the position as components of a bom position
    /// accepts bom components inheriting practicies of posBuilders.
    /// </summary>
    public interface IConfigOrderPosComponentBuilder : IArticleBasedPosBuilder<IBomOrderPosComponentBuilder>
    {
        /// <summary>
        /// assigns the configuration item, which will be used
        /// when building the component
        /// </summary>
        /// <param name="configItem"></param>
        /// <returns></returns>
        IConfigOrderPosComponentBuilder ForConfigItem(int configItem);
    }
    
    
}
