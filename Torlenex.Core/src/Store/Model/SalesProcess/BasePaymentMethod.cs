namespace Torlenex.Core.Store.Model.SalesProcess
{
    using System;

    /// <summary>
    /// Stellt die Basisklasse für Objekte des Typs <see cref="IPaymentMethod"/> dar.
    /// </summary>
    public abstract class BasePaymentMethod : BaseSalesMethod, IPaymentMethod
    {
        /// <inheritdoc />
        public override Guid TypeId => TypeIdentifiers.PaymentMethodIdentifier;
    }
}
