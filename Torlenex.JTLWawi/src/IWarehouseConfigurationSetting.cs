using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// JTL-Wawi-Warehouses Configuration for one value
    /// </summary>
    public interface IWarehouseConfiguration
    {
        /// <summary>
        /// Internal key
        /// </summary>
        string Key { get; }

        /// <summary>
        /// Localized name of setting
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Localized description of setting
        /// </summary>
        string Description { get; }

        /// <summary>
        /// .Net-Type of data
        /// </summary>
        Type ValueType { get; }
    }

    /// <summary>
    /// JTL-Wawi-Warehouses Configuration for one value with current value
    /// </summary>
    public interface IWarehouseConfigurationSetting: IWarehouseConfiguration
    {
        /// <summary>
        /// Current value of Setting
        /// </summary>
        object Value { get; set; }

        /// <summary>
        /// Get value, converted to type T
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns>value converted to type T</returns>
        T GetValue<T>();

        /// <summary>
        /// Set value, convert argument to string internally
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">new value</param>
        void SetValue<T>(T value);

        /// <summary>
        /// Fetches possible values for setting, e.g. from table.
        /// </summary>
        /// <returns>Dictionary with internal value and description.</returns>        
        Task<IReadOnlyDictionary<object,string>> GetPossibleValuesAsync();
    }
}
