/*
 * Read-only value carriers for availability mapping results. A result holds tokens and the mapping
 * models left unused; each token pairs a model with its mapping, and each mapping carries an
 * enabled flag.
 */
using System.Collections.Generic;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Storage.Repository
{
    /// <summary>
    /// Because this is a struct, default(AvailabilityTuple) has null Tokens and null
    /// UnusedMappings.
    /// </summary>
    public struct AvailabilityTuple
    {
        /// <summary>
        /// Results and tokens have internal constructors and are built only within this assembly,
        /// whereas AvailabilityMappingTuple has a public constructor.
        /// </summary>
        internal AvailabilityTuple(IEnumerable<AvailabilityToken> tokens, IEnumerable<AvailabilityMappingModel> unused)
        {
            this.Tokens = tokens;
            this.UnusedMappings = unused;
        }

        public IEnumerable<AvailabilityToken> Tokens { get; private set; }

        public IEnumerable<AvailabilityMappingModel> UnusedMappings { get; }
    }

    public struct AvailabilityToken
    {
        internal AvailabilityToken(AvailabilityMappingTuple mapping, AvailabilityMappingModel model)
        {
            this.Model = model;
            this.Mapping = mapping;
        }

        public AvailabilityMappingModel Model { get; }

        public AvailabilityMappingTuple Mapping { get; }
    }

    public struct AvailabilityMappingTuple
    {
        /// <summary>Initializes a new instance of the <see cref="AvailabilityMappingTuple" /> struct.</summary>
        public AvailabilityMappingTuple(AvailabilityMapping mapping, bool isEnabled)
        {
            this.Mapping = mapping;
            this.IsEnabled = isEnabled;
        }

        public AvailabilityMapping Mapping { get; }

        public bool IsEnabled { get; }
    }
}
