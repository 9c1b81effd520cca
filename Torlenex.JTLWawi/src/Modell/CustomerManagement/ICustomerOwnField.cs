/*
 * Holds one value of a customer's own attribute, with a nullable slot each for a date, text, a
 * decimal and an int; the interface does not say which slot is filled.
 */
namespace Torlenex.JTLWawi.Modell.CustomerManagement
{
    using System;

    [SuppliedVersion("1.4.0.0", null)]
    public interface ICustomerOwnField : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int KundeEigenesFeldId { get; set; }
        DateTime? WertDateTime { get; set; }
        string WertVarchar { get; set; }
        decimal? WertDecimal { get; set; }
        int? WertInt { get; set; }
        int KundeId { get; set; }
        int AttributId { get; set; }
    }
}
