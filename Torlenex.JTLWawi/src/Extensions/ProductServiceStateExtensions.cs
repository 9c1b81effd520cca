using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Features.V100000;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.Extensions
{
    /// <summary>
    /// Enthält Extension Methoden für Serivce des Typ <see cref="IProductServiceState"/>.
    /// </summary>
    public static class ProductServiceStateExtensions
    {
        /// <summary>
        /// Fügt eine <see cref="IStateTradingGroup"/> für einen Zustand hinzu.
        /// </summary>
        /// <param name="service">Der Erweiterte Service.</param>
        /// <param name="stateId">Die ID des zu erweiternden Zustands.</param>
        /// <param name="commodityGroupId">Die ID der zu erweiternden Warengruppe</param>
        /// <returns>Der Erstellte oder Aktualisierte Warengruppenzustand.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="service"/> ist <c>null</c>.</exception>
        /// <exception cref="UnkownEntityException">Der Angegebene Zustand oder Warengruppe existiert nicht.</exception>
        public static async Task<IStateTradingGroup> AddStateTradingGroup(this IProductServiceState service, int stateId, int commodityGroupId)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // The state is read asynchronously while the commodity group below is read
            // synchronously; both are loaded before either is checked.
            var state = await service.States.SingleOrDefaultAsync(x => x.ZustandId == stateId);
            var tradingGroup = service.CommodityGroups.AsQueryable().SingleOrDefault(x => x.WarengruppeId == commodityGroupId);
            // The state is validated first, so when both IDs are unknown the error names the
            // state.
            if (state == null)
                throw new UnkownEntityException(typeof(IState), stateId.ToString());
            if (tradingGroup == null)
                throw new UnkownEntityException(typeof(IWarengruppe), commodityGroupId.ToString());

            // A fresh entity is always built; AddOrUpdateAsync decides whether it becomes a new
            // row or updates an existing pairing.
            var entity = service.CreateInstance<IStateTradingGroup>();
            entity.ZustandId = stateId;
            entity.WarengruppeId = commodityGroupId;
            return await service.AddOrUpdateAsync(entity);
        }
    }
}
