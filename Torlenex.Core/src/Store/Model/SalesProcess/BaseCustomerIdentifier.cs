namespace Torlenex.Core.Store.Model.SalesProcess
{
    /// <summary>
    /// Diese Klasse stellt den Identifier für Kunden dar.
    /// </summary>
    public abstract class BaseCustomerIdentifier : BasePerson, ICustomerIdentifier
    {
        /// <summary>
        /// Gibt die Kundennummer ab ODER legt diese fest.
        /// </summary>
        public string CustomerNumber
        {
            // The setter is protected, so only derived types assign the customer number.
            get;
            protected set;
        }

        /// <inheritdoc/>
        public override System.Guid TypeId => TypeIdentifiers.CustomerIdentifier;
    }
}
