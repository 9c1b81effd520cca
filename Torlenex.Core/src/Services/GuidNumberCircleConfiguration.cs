/*
 * Configuration for the GUID number generator: it holds no settings of its own beyond its base and
 * only names its generator type through GeneratorIdentity.
 */
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Die Konfiguration für <see cref="GuidNumberCircleGenerator"/>.
    /// </summary>
    /// <seealso cref="NumberCircleConfigurationBase" />
    using System;
    using Newtonsoft.Json;

    [Serializable]
    internal class GuidNumberCircleConfiguration : NumberCircleConfigurationBase
    {
        public GuidNumberCircleConfiguration()
        {}

        public GuidNumberCircleConfiguration(Int32 numberCircleEntityType)
            : base(numberCircleEntityType)
        {}

        /// <summary>
        /// JsonIgnore keeps this computed identity out of JSON output, because it follows from the
        /// type and is not stored data.
        /// </summary>
        [JsonIgnore]
        public override string GeneratorIdentity
        {
            // The generation service compares this full type name with each registered generator's
            // Identity to pick the generator.
            get { return typeof(GuidNumberCircleGenerator).FullName; }
        }
    }
}
