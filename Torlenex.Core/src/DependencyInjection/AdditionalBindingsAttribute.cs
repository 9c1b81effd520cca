using System;

namespace Torlenex.Core.DependencyInjection
{
    /// <summary>
    /// Names the further types (beside its own interfaces) under which a service class is to be bound.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class AdditionalBindingsAttribute : Attribute
    {
        public AdditionalBindingsAttribute(params Type[] types)
        {
            Types = types ?? new Type[0];
        }

        /// <summary>
        /// The additional service types.
        /// </summary>
        public Type[] Types { get; }
    }
}
