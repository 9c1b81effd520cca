/*
 * Adds an overload that takes an article and a storage place object, checks that service, article
 * and place are not null, and forwards their ArtikelId and WarenLagerPlatzId with both comments
 * and the token to the service's id-based method.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi
{
    public static class WareHouseManagementServiceExtensions
    {
        public static async Task SetWarehouseProductCommentAsync(this IWareHouseManagementService service, IArtikel article, IWarenLagerPlatz stockAreaPlace, string comment1, string comment2, CancellationToken cancellationToken = default)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            if (stockAreaPlace == null)
            {
                throw new ArgumentNullException(nameof(stockAreaPlace));
            }

            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
            await service.SetWarehouseProductCommentAsync(article.ArtikelId, stockAreaPlace.WarenLagerPlatzId, comment1, comment2, cancellationToken).ConfigureAwait(false);
        }
    }
}
