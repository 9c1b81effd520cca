/*
 * Adds blocking counterparts of inherited async operations for picklist templates, Streckenlager
 * creation and picklist delivery, plus WMS pack rule evaluation.
 */
using System.Threading.Tasks;

namespace Torlenex.JTLWawi.Features
{
	public interface IWareHouseManagementRearrangementService : IWareHouseManagementAsyncService
	{
		/// <summary>
		/// Gibt die Id des Streckenlagers zurück.
		/// </summary>
		/// <param name="sourceWarehouseId">Die Quell- Auftragslagerid.</param>
		/// <param name="targetWarehouseId">Die Ziel- Auftragslagerid.</param>
		Task<int> CreateStretchStockIfNeededAsync(int sourceWarehouseId, int targetWarehouseId);

		int CreatePicklistTemplate(System.Action<Settings.Builder.IPickListBuilderStart> pickListBuilderAction);

		/// <summary>
		/// The two overloads differ only in whether the Wmspack is passed as an object or
		/// identified by its int id.
		/// </summary>
		WmsRuleResult EvaluateWmsPackRule(WmsPackRule rule, Wmspack pack);

		WmsRuleResult EvaluateWmsPackRule(WmsPackRule rule, int wmsPackId);

		int CreateStreckenlager(int sourceWarehouseId, int targetWarehouseId);

		string DeliverPickList(int pickListId, int orderId, System.Action<Settings.Builder.IDeliverPickListBuilder> deliverPickListBuilderAction);
	}
}
