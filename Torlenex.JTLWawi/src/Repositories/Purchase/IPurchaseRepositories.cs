using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Purchase;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.Repositories.Purchase
{
    /// <summary>
    /// Repository der Entität <see cref="IIncomingInvoiceAdditionalCosts"/>.
    /// </summary>
    public interface IIncomingInvoiceAdditionalCostsRepository : IEntityRepository<IIncomingInvoiceAdditionalCosts, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IIncomingInvoicePayment"/>.
    /// </summary>
    public interface IIncomingInvoicePaymentRepository : IEntityRepository<IIncomingInvoicePayment, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IIncomingInvoicePositionAdditionalCosts"/>.
    /// </summary>
    public interface IIncomingInvoicePositionAdditionalCostRepository : IEntityRepository<IIncomingInvoicePositionAdditionalCosts, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IIncomingInvoicePosition"/>.
    /// </summary>
    public interface IIncomingInvoicePositionRepository : IEntityRepository<IIncomingInvoicePosition, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IIncomingInvoice"/>.
    /// </summary>
    public interface IIncomingInvoiceRepository : IEntityRepository<IIncomingInvoice, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ILieferantenBestellungLieferAnschrift"/>.
    /// </summary>
    public interface ISupplierOrderDeliveryAddressRepository : IEntityRepository<ILieferantenBestellungLieferAnschrift, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ILieferantenBestellungRechnungsAnschrift"/>.
    /// </summary>
    public interface ISupplierOrderInvoiceAddressRepository : IEntityRepository<ILieferantenBestellungRechnungsAnschrift, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ILieferantenBestellungLock"/>.
    /// </summary>
    public interface ISupplierOrderLockRepository : IEntityRepository<ILieferantenBestellungLock, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ILieferantenBestellungsPos100000"/>.
    /// </summary>
    public interface ISupplierOrderPositionRepository : IEntityRepository<ILieferantenBestellungsPos100000, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ISupplierOrderReminderPosition"/>.
    /// </summary>
    public interface ISupplierOrderReminderPositionRepository : IEntityRepository<ISupplierOrderReminderPosition, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ISupplierOrderReminder"/>.
    /// </summary>
    public interface ISupplierOrderReminderRepository : IEntityRepository<ISupplierOrderReminder, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ILieferantenBestellung100000"/>.
    /// </summary>
    public interface ISupplierOrderRepository : IEntityRepository<ILieferantenBestellung100000, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ILieferantenBestellungsLieferant"/>.
    /// </summary>
    public interface ISupplierOrderSupplierCacheRepository : IEntityRepository<ILieferantenBestellungsLieferant, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ILieferant100000"/>.
    /// </summary>
    public interface ISupplierRepository : IEntityRepository<ILieferant100000, int>
    {
    }
}
