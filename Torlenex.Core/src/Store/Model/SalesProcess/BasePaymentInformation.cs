namespace Torlenex.Core.Store.Model.SalesProcess
{
    /// <summary>
    /// Diese Klasse stellt die Basis für <see cref="IPaymentInformation"/> Objects dar.
    /// </summary>
    public abstract class BasePaymentInformation : IPaymentInformation
    {
        /// <summary>
        /// Gibt die Inhaber Information ab ODER legt diese fest.
        /// </summary>
        public virtual string PaymentOwner
        {
            // All payment details are plain strings; IBAN and BIC are not validated here.
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den IBAN ab ODER legt diesen fest.
        /// </summary>
        public virtual string Iban
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den BIC ab ODER legt diesen Fest.
        /// </summary>
        public virtual string Bic
        {
            get;
            protected set;
        }
    }
}
