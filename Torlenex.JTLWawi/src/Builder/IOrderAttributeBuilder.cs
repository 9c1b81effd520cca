using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// Builder interface to configure a order attribute for a new order attribute
    /// </summary>
    public interface IOrderAttributeBuilder : ISubEntityBuilder
    {

        /// <summary>
        /// Sets the attribute name and the attribute value
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        IOrderAttributeBuilder WitNameValue(string name, string value);
        
        /// <summary>
        /// a function to also create the attribute name on the system if it
        /// don't exist
        /// </summary>
        /// <returns></returns>
        IOrderAttributeBuilder CreateIfNotExist();
    }
}
