namespace Torlenex.JTLWawi.Modell.CustomerManagement
{
    using System.Data.Entity;

    /// <summary>
    /// Read-only view pairing a customer with one attribute name and its value.
    /// </summary>
    public interface ICustomerWithAttribute : IEntity, ISupportFeatures<IEntity>
    {
        /// <summary>
        /// Kunde mit der zu durchsuchenden Eigenschaft
        /// </summary>
        IKunde Customer { get; }

        /// <summary>
        /// Name der Eigenschaft
        /// </summary>
        string AttributeName { get; }

        /// <summary>
        /// Wert der Eigenschaft
        /// </summary>
        object AttributeValue { get; }
    }
}
