using System;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Context
{
    /// <summary>
    /// Base of every entity context. Dispose and Cancel together control whether pending
    /// modifications are kept.
    /// </summary>
    public interface IEntityContext : IDisposable
    {
        /// <summary>
        /// method to cancel all modifications of the context.
        /// </summary>
        void Cancel();
    }
}
