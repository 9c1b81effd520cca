/*
 * Provides the order-handling base for Entity Framework services. Its four constructors pass a
 * context, a connection or a connection string straight to the shared base. A set of legacy-named
 * members forward to newer ones and are marked obsolete with the error flag, so any use of them
 * fails to compile. New order work goes through CreateOrderManagementContext, which turns a fluent
 * builder callback into finished settings and hands them to the settings-based overload. The
 * obsolete GenerateOrder and ChangeOrder methods only restate their arguments as builder calls,
 * and warehouse order release follows the same callback-then-overload pattern asynchronously.
 */
using Catel.Collections;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Services;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;
using Torlenex.JTLWawi.Repositories.OrderManagement;

namespace Torlenex.JTLWawi.BaseServices;

public abstract partial class EfBaseOrderService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IOrderService, IBaseService, ISupportFeatures<IBaseService>, IDisposable, Torlenex.JTLWawi.Features.IOrderServiceV1, Torlenex.JTLWawi.Features.IOrderServiceV2
    where TContext : DbContext
    where TService : EntityFrameworkBaseService<TContext, TService>
{
    /// <summary>
    /// None of the constructors adds logic; the matching base constructor alone decides how the
    /// context and connection are set up.
    /// </summary>
    protected EfBaseOrderService(TContext oldctx) : base(oldctx)
    {
    }

    protected EfBaseOrderService(IDbConnection databaseConnection) : base(databaseConnection)
    {
    }

    protected EfBaseOrderService(string connString) : base(connString)
    {
    }

    /// <summary>
    /// This is the only constructor that passes context, connection and connection string together,
    /// leaving the base to reconcile all three.
    /// </summary>
    protected EfBaseOrderService(TContext context, IDbConnection databaseConnection, string connString) : base(context, databaseConnection, connString)
    {
    }

    /// <inheritdoc />
    [Obsolete("Use `Orders` instead. Will be removed in version 3.0.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IEnumerable<IBestellung> Bestellungen => UnspecifiedOrders;

    /// <inheritdoc />
    [Obsolete("Use `OrderPositions` instead. Will be removed in version 3.0.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IEnumerable<IBestellPos> BestellPositionen => OrderPositions;
    
    /// <inheritdoc />
    [Obsolete("Use `CreditNotes` instead. Will be removed in version 3.0.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IEnumerable<IGutschrift> Gutschriften => CreditNotes;
    
    /// <inheritdoc />
    [Obsolete("Use `DeliverySlips` instead. Will be removed in version 3.0.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IEnumerable<ILieferschein> Lieferscheine => DeliverySlips;

    /// <inheritdoc />
    [Obsolete("Use `DeliverySlipPositions` instead. Will be removed in version 3.0.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IEnumerable<ILieferscheinPos> LieferscheinPositionen => DeliverySlipPositions;

    /// <inheritdoc />
    [Obsolete("Use `Invoices` instead. Will be removed in version 3.0.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IEnumerable<IRechnung> Rechnungen => Invoices;

    /// <inheritdoc />
    [Obsolete("Use `PaymentMethodsQuery` instead. Will be removed in version 3.0.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IEnumerable<IZahlungsArt> Zahlungsarten => PaymentMethodsQuery;
    
    /// <inheritdoc />
    [Obsolete("Use `PaymentMethodsQuery` instead. Will be removed in version 3.0.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IEnumerable<IZahlungsArt> PaymentMethods => PaymentMethodsQuery;
    
    /// <summary>
    /// Each read asks GetLazyRepository for a Lazy, passing true, and returns its Value, so the
    /// repository is created when that Value is first read.
    /// </summary>
    public virtual IOrderDocumentRepository OrderDocumentRepository => GetLazyRepository<IOrderDocumentRepository>(true).Value;
    #region Methods

    /// <summary>
    /// The callback receives a fresh OrderManagerBuilder and returns a builder whose Build result
    /// becomes the settings; for example, x =&gt;
    /// x.ForOrder(42).WithIsolation(IsolationLevel.Serializable) is the same shape the obsolete
    /// ChangeOrder wrappers use.
    /// </summary>
    public IOrderManagementContext CreateOrderManagementContext(Func<IOrderManagerBuilderStart,IFluentBuilder<IOrderManagerSettings>> settingsCallback)
    {
        // Checked before any builder is created, so a null callback is rejected without building
        // anything.
        if (settingsCallback is null)
        {
            throw new ArgumentNullException(nameof(settingsCallback));
        }
        // Build is called on whatever the callback returns, so a callback that returns null ends
        // in a NullReferenceException here.
        return CreateOrderManagementContext(settingsCallback(new OrderManagerBuilder()).Build());
    }

    /// <inheritdoc />
    [Obsolete("Use `CreateOrderManagementContext` instead. Will be removed in version 2.30.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IOrderManagementContext GenerateOrder(object numberGeneratorConfig)
    {
        // The disposal check runs before any builder work starts.
        CheckDisposed();
        // The untyped configuration object is passed unchanged to NewOrderWithConfiguration.
        return CreateOrderManagementContext(x=>x.NewOrderWithConfiguration(numberGeneratorConfig));
    }

    /// <inheritdoc />
    [Obsolete("Use `CreateOrderManagementContext` instead. Will be removed in version 2.30.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IOrderManagementContext ChangeOrder(int orderId, IsolationLevel isolationLevel = IsolationLevel.RepeatableRead)
    {
        // As in every obsolete wrapper, the disposal check comes before the builder callback is
        // set up.
        CheckDisposed();
        // The id and isolation level map onto ForOrder and WithIsolation; RepeatableRead applies
        // when the caller omits the level.
        return CreateOrderManagementContext(x=>x.ForOrder(orderId).WithIsolation(isolationLevel));
    }

    /// <inheritdoc />
    [Obsolete("Use `CreateOrderManagementContext` instead. Will be removed in version 2.30.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IOrderManagementContext ChangeOrder(IBestellung order, IsolationLevel isolationLevel = IsolationLevel.RepeatableRead)
    {
        CheckDisposed();
        // The order object itself is handed to the ForOrder overload that accepts an order
        // instance.
        return CreateOrderManagementContext(x=>x.ForOrder(order).WithIsolation(isolationLevel));
    }

    /// <inheritdoc />
    [Obsolete("Use `CreateOrderManagementContext` instead. Will be removed in version 2.30.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IOrderManagementContext ChangeOrder(string orderNumber, bool externalOrderNumber = false, IsolationLevel isolationLevel = IsolationLevel.RepeatableRead)
    {
        CheckDisposed();
        // The number string goes to the ForOrder overload taking a string, followed by the same
        // isolation step as the other wrappers.
        return CreateOrderManagementContext(x=>x.ForOrder(orderNumber).WithIsolation(isolationLevel));
    }

    /// <inheritdoc />
    [Obsolete("Use `CreateOrderManagementContext` instead. Will be removed in version 2.30.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual IOrderManagementContext GenerateOrder()
    {
        CheckDisposed();
        // Starts from NewOrder with no configuration object, unlike the other GenerateOrder
        // overload.
        return CreateOrderManagementContext(x=>x.NewOrder());
    }

    /// <summary>
    /// The callback starts from WarehouseOrderReleaseSettingsBuilder.Create(), and the settings it
    /// builds go with the order id, user id and token to the settings-based overload.
    /// </summary>
    public async virtual Task<Torlenex.JTLWawi.Modell.Shipment.IOrderReleaseInformation> SetWmsOrderReleaseAsync(int orderId, int userId, Func<IWarehouseOrderReleaseSettingsBuilder,IFluentBuilder<IWarehouseOrderReleaseSettings>> settingsCallback, CancellationToken cancellationToken = default)
    {
        // Validated before the builder is created, mirroring CreateOrderManagementContext.
        if (settingsCallback is null)
        {
            throw new ArgumentNullException(nameof(settingsCallback));
        }
        // BuildAsync receives no cancellation token, so the token first takes part in the overload
        // call below; ConfigureAwait(false) keeps the continuation off the caller's
        // synchronization context.
        var settings = await settingsCallback(WarehouseOrderReleaseSettingsBuilder.Create()).BuildAsync().ConfigureAwait(false);
        // The release information returned by the settings-based overload is passed back
        // unchanged.
        return await SetWmsOrderReleaseAsync(orderId,userId,settings,cancellationToken).ConfigureAwait(false);
    }
    #endregion
}
