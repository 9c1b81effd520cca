// Used by WarehouseManagementService.PickListsLotsAndBuilders PickLists, SetPickListPositionStateAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Catel.IoC;
    using Torlenex.JTLWawi.BaseServices;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using Torlenex.JTLWawi.Services;

    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>
    {
        /// <summary>
        /// Which pick lists <see cref="PickLists"/> offers: true the MSL lists and the other lists that
        /// are no templates, false only the lists that are not MSL, null every list.
        /// </summary>
        public bool? CreateMitMsl { get; set; }

        /// <summary>
        /// Whether anything was packed in eazy shipping for the pick list, product and place, i.e.
        /// whether packages (<see cref="JtlWawiDbContext.WarehouseStoragePackages"/>) were captured for
        /// them; <paramref name="quantity"/> is the position's quantity and takes no part in the check.
        /// </summary>
        private bool HasIdentCodeChanged(int pickListId, int? productId, int warehousePlaceId, int quantity)
        {
            return Context.WarehouseStoragePackages.Any(x => x.PicklisteId == pickListId
                                                             && x.ArtikelId == productId
                                                             && x.WarenLagerPlatzId == warehousePlaceId);
        }

        /// <summary>
        /// The goods receipt of a captured package: its product, quantity, lot and best-before date.
        /// Place, warehouse and prices are left to the caller.
        /// </summary>
        private IncomingSupplierOrderArgs ToIncomingSupplierOrderArgs(WarehouseStoragePackage package)
        {
            return new IncomingSupplierOrderArgs
            {
                ArtikelId = package.ArtikelId,
                Menge = package.Menge,
                ChargenNr = package.ChargenNr,
                MHD = package.MHD,
            };
        }

        /// <summary>
        /// Records a transaction. A <see cref="TransactionType.SupplierOrderIncomming"/> is booked into
        /// stock on <see cref="IncomingSupplierOrderArgs.BestandsfuehrungsPlatz"/> for the logged-in user,
        /// with the lot and best-before date when set and the purchase price; the stock entry
        /// (tWarenLagerEingang) has no columns for the warehouse and the sale prices of the arguments.
        /// </summary>
        private async Task RecordTransactionAsync(TransactionType transactionType, IncomingSupplierOrderArgs args,
            CancellationToken cancellationToken)
        {
            switch (transactionType)
            {
                case TransactionType.SupplierOrderIncomming:
                    var userId = this.GetDependencyResolver().Resolve<ILoginManager>().LogtinUser.BenutzerId;

                    // Booking type 10, as every in-booking of EfBaseWareHouseManagementService passes.
                    await BookStockInAsync(x =>
                    {
                        var stockIn = x.ByUser(userId)
                            .ForProduct(args.ArtikelId)
                            .OnPlace(args.BestandsfuehrungsPlatz.WarenLagerPlatzId)
                            .WithQuantity(args.Menge)
                            .WithPurchasePrice(args.VkPreisEinkauf)
                            .As(10);

                        if (!string.IsNullOrEmpty(args.ChargenNr))
                        {
                            stockIn = stockIn.WithLotNumber(args.ChargenNr);
                        }

                        if (args.MHD.HasValue)
                        {
                            stockIn = stockIn.WithBestBeforeDate(args.MHD.Value);
                        }

                        return stockIn;
                    }, cancellationToken).ConfigureAwait(false);
                    break;
                default:
                    throw new NotSupportedException(transactionType + " transactions are not recorded from goods-receipt arguments.");
            }
        }
    }
}
