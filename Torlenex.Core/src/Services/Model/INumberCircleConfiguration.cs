/*
 * Catel model with an int NumberCircleType; GeneratorIdentity is excluded from Newtonsoft JSON
 * serialization.
 */
using Catel.Data;
using Newtonsoft.Json;

namespace Torlenex.Core.Services.Model
{
    public interface INumberCircleConfiguration : IModel
    {
        [JsonIgnore]
        string GeneratorIdentity
        {
            get;
        }

        int NumberCircleType
        {
            get;
        }
    }
}
