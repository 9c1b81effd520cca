namespace Torlenex.Core.Store.Model.SalesProcess
{
    using System;

    /// <summary>
    /// Stellt die Basisklasse für alle Objekte des Typs <see cref="IPaymentEntry"/> dar.
    /// </summary>
    public abstract class BasePaymentEntry : BaseIdentifier, IPaymentEntry
    {
        /// <summary>
        /// Gibt den Wert des Zahlungseingangs ab ODER legt diesen fest.
        /// </summary>
        public virtual decimal Value
        {
            // The amount is a decimal; no sign or range check is made here, so negative values are
            // possible.
            get;
            protected set;
        }

        /// <summary>
        /// Gibt das Zahlungseingangsdatum ab ODER legt dieses fest.
        /// </summary>
        public virtual DateTime PaymentDate
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Zahlungsart ab ODER legt diese fest.
        /// </summary>
        public virtual IPaymentMethod PaymentMethod
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt einen Wert ab ODER legt diesen fest, der anzeigt ob es sich bei diesem Zahlungseingang um eine Anzahlung handelt.
        /// </summary>
        public virtual bool IsDeposit
        {
            // IsDeposit and IsVoucher are independent flags; nothing here prevents both from being
            // true.
            get;
            protected set;
        }

        /// <summary>
        /// Gibt einen Wert ab ODER legt diesen fest, der anzeigt ob es sich bei diesem Zahlungseingang um einen Gutschein handelt.
        /// </summary>
        public virtual bool IsVoucher
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Transaktionsnummer ab ODER legt diese fest.
        /// </summary>
        public virtual string TransactionNumber
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt die Person ab ODER legt diese fest, die für die Existente dieses <see cref="IPaymentEntry"/> verantwortlich ist.
        /// </summary>
        public virtual IPerson Creator
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt das Erstellungsdatum des <see cref="IPaymentEntry"/> ab ODER legt dieses fest.
        /// </summary>
        public virtual DateTime Created
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt einen eindeutigen Identifier für dieses <see cref="IPaymentEntry"/> ab ODER legt diesen fest.
        /// </summary>
        public virtual object Identifier
        {
            // The identifier is an untyped object whose concrete type is set by the derived class.
            get;
            protected set;
        }

        /// <inheritdoc />
        public override Guid TypeId => TypeIdentifiers.PaymentEntryIdentifier;
    }
}
