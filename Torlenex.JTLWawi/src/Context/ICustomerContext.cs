using System;
using Torlenex.JTLWawi.Builder;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Context
{
    /// <summary>
    /// A context for a customer
    /// </summary>
    public interface ICustomerContext : IEntityContext, IDisposable
    {
        /// <summary>
        /// Property value returning (or creating) a IKunde for this context
        /// </summary>
        IKunde Customer { get; }
    }
}
