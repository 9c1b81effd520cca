using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Replacement states and how they are assigned to categories, languages and commodity groups.
	/// Each Delete takes the state id plus the id of the assigned item.
	/// </summary>
	public interface IProductServiceState : IProductServiceV1
	{
		/// <summary>
		/// Gibt die Ersatzzustände zurück.
		/// </summary>
		IQueryable<IState> States { get; }

		/// <summary>
		/// Gibt die Kategoriezuordnungen der Ersatzzustände zurück.
		/// </summary>
		IQueryable<IStateCategory> StateCategories { get; }

		/// <summary>
		/// Gibt die Sprachzuordnungen der Ersatzzustände zurück.
		/// </summary>
		IQueryable<IStateLanguage> StateLanguages { get; }

		/// <summary>
		/// Gibt die Warengruppenzuordnungen der Ersatzzustände zurück.
		/// </summary>
		IQueryable<IStateTradingGroup> StateCommodityGroups { get; }

		/// <summary>
		/// Fügt einen neuen Ersatzzustand hinzu oder aktualisiert den bestehenden.
		/// </summary>
		/// <param name="state"></param>
		/// <returns></returns>
		Task<IState> AddOrUpdateAsync(IState state);

		/// <summary>
		/// Fügt die neue Kategoriezuordnung eines Ersatzzustandes hinzu oder aktualisiert die bestehende.
		/// </summary>
		/// <param name="stateCategory"></param>
		/// <returns></returns>
		Task<IStateCategory> AddOrUpdateAsync(IStateCategory stateCategory);

		/// <summary>
		/// Fügt die neue Sprachzuordnung eines Ersatzzustandes hinzu oder aktualisiert die bestehende.
		/// </summary>
		/// <param name="stateLanguage"></param>
		/// <returns></returns>
		Task<IStateLanguage> AddOrUpdateAsync(IStateLanguage stateLanguage);

		/// <summary>
		/// Fügt die neue Warengruppenzuordnung eines Ersatzzustandes hinzu oder aktualisiert die bestehende.
		/// </summary>
		/// <param name="stateCommdityGroup"></param>
		/// <returns></returns>
		Task<IStateTradingGroup> AddOrUpdateAsync(IStateTradingGroup stateCommdityGroup);

		/// <summary>
		/// Löscht einen Ersatzistand.
		/// </summary>
		/// <param name="stateId"></param>
		/// <returns></returns>
		Task DeleteStateAsync(int stateId);

		/// <summary>
		/// Löscht eine Kategoriezuordnung eines Ersatzzustandes.
		/// </summary>
		/// <param name="stateId"></param>
		/// <param name="categoryId"></param>
		/// <returns></returns>
		Task DeleteStateCategoryAsync(int stateId, int categoryId);

		/// <summary>
		/// Löscht eine Sprachzuordnung eines Ersatzzustandes.
		/// </summary>
		/// <param name="stateId"></param>
		/// <param name="languageId"></param>
		/// <returns></returns>
		Task DeleteStateLanguageAsync(int stateId, int languageId);

		/// <summary>
		/// Löscht die Warengruppenzuordnung eines Ersatzzustandes.
		/// </summary>
		/// <param name="stateId"></param>
		/// <param name="tradingGroupId"></param>
		/// <returns></returns>
		Task DeleteStateTradingGroupAsync(int stateId, int tradingGroupId);

		/// <summary>
		/// Gibt die Ersatzzustände zurück abhändig von der Kategorie.
		/// </summary>
		/// <param name="categoryId"></param>
		/// <returns></returns>
		Task<IReadOnlyCollection<IState>> GetStatesForCategoryAsync(int categoryId);

		/// <summary>
		/// Gibt die Ersatzzustände zurück, relevant für die angegebene Kategorie.
		/// </summary>
		/// <remarks>
		/// Aus Performancegründen sollte es für Datenbankzugriffe immer als `IQueryable&lt;T&gt;` beendet werden.
		/// </remarks>
		/// <example>GetStatesForCategory(n).ToList();</example>
		/// <param name="categoryId">Der zu suchende Kategoriybezeichner.</param>
		/// <returns></returns>
		IQueryable<IState> GetStatesForCategory(int categoryId);

		/// <summary>
		/// Gibt die Ersatzzustände zurück abhändig von der Warengruppe.
		/// </summary>
		/// <param name="commodityGroupId"></param>
		/// <returns></returns>
		Task<IReadOnlyCollection<IState>> GetStatesForCommodityGroupAsync(int commodityGroupId);

		/// <summary>
		/// Gibt die Ersatzzustände zurück, relevant für die angegebene Warengruppe.
		/// </summary>
		/// <remarks>
		/// Aus Performancegründen sollte es für Datenbankzugriffe immer als `IQueryable&lt;T&gt;` beendet werden.
		/// </remarks>
		/// <example>GetStatesForCommodityGroup(n).ToList();</example>
		/// <param name="commodityGroupId">Der zu suchende Warengruppenbezeichner.</param>
		/// <returns></returns>
		IQueryable<IState> GetStatesForCommodityGroup(int commodityGroupId);
	}
}
