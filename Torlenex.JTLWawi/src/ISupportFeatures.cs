using Torlenex.JTLWawi.Settings;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Interfaces the support feature methods of the service.
    /// </summary>
    public interface ISupportFeatures<T> 
        where T : class, ISupportFeatures<T>
    {
        /// <summary>
        /// Gets the check value whether a service suports the given set.
        /// </summary>
        bool SupportsFeature<TFeature>() where TFeature : class, ISupportFeatures<T>;

        /// <summary>
        /// Gets the feature class instance if supported by the service.
        /// </summary>
        TFeature GetFeatureSet<TFeature>() where TFeature : class, ISupportFeatures<T>;
    }
}
