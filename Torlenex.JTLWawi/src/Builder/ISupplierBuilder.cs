using System;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// Fluent builder for suppliers. Store() returns the ILieferant and GetContext() returns an
    /// ISupplierContext.
    /// </summary>
    public interface ISupplierBuilder : IEntityBuilder<ISupplierContext, ILieferant, ISupplierBuilder>
    {
        /// <summary>
        /// Adds a contact (Ansprechpartner) for the supplier
        /// </summary>
        /// <param name="contactAction"></param>
        /// <returns></returns>
        ISupplierBuilder AddContact(Action<IContactBuilder> contactAction);
    }
}
