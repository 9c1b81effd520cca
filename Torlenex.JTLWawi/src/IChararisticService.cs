using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// Provides an interface to a chararistic service
	/// </summary>
	public interface IChararisticService : IBaseService
	{
		/// <summary>
		/// Gets the chararistics.
		/// </summary>
		IQueryable<IMerkmal> Chararistics { get; }


		/// <summary>
		/// Gets the chararistic languages.
		/// </summary>
		IQueryable<IMerkmalSprache> ChararisticLanguages { get; }

		/// <summary>
		/// Gets the chararistic values.
		/// </summary>
		IQueryable<IMerkmalWert> ChararisticValues { get; }

		/// <summary>
		/// Gets the chararistic value languages.
		/// </summary>
		IQueryable<IMerkmalWertSprache> ChararisticValueLanguages { get; }

		/// <summary>
		/// Gets the chararistic groups.
		/// </summary>
		IQueryable<IChararisticGroup> ChararisticGroups { get; }

		/// <summary>
		/// Gets the chararistic images.
		/// </summary>
		IQueryable<IChararisticImage> ChararisticImages { get; }

		/// <summary>
		/// Gets the chararistic value images.
		/// </summary>
		IQueryable<IChararisticValueImage> ChararisticValueImages { get; }

		/// <summary>
		/// Ensures that the chararistic pair exists.
		/// </summary>
		Task<KeyValuePair<IMerkmal, IMerkmalWert>> EnsureChararisticPair(string chararistic, string chararisticValue, int langaugeId = 0);

		/// <summary>
		/// Adds the or update chararistic.
		/// </summary>
		/// <param name="chararistic">The chararistic.</param>
		/// <returns>IMerkmal object with using the context of the service</returns>
		Task<IMerkmal> AddOrUpdateChararistic(IMerkmal chararistic);

		/// <summary>
		/// Adds the or update chararistic value.
		/// </summary>
		/// <param name="chararisticValue">The chararistic value.</param>
		/// <returns>IMerkmalWert object with using the context of the service</returns>
		Task<IMerkmalWert> AddOrUpdateChararisticValue(IMerkmalWert chararisticValue);

		/// <summary>
		/// Adds the or update chararistic value language.
		/// </summary>
		/// <param name="chararisticValueLanguage">The chararistic value language.</param>
		/// <returns>IMerkmalWertSprache object with using the context of the service</returns>
		Task<IMerkmalWertSprache> AddOrUpdateChararisticValueLanguage(IMerkmalWertSprache chararisticValueLanguage);

		/// <summary>
		/// Adds the or update chararistic language.
		/// </summary>
		/// <param name="chararisticLanguage">The chararistic language.</param>
		/// <returns>IMerkmalSprache object with using the context of the service</returns>
		Task<IMerkmalSprache> AddOrUpdateChararisticLanguage(IMerkmalSprache chararisticLanguage);

		/// <summary>
		/// Adds the or update chararistic group.
		/// </summary>
		/// <param name="chararisticGroup">The chararistic group.</param>
		/// <returns>IChararisticGroup object with using the context of the service</returns>
		Task<IChararisticGroup> AddOrUpdateChararisticGroup(IChararisticGroup chararisticGroup);


		/// <summary>
		/// Adds the or update chararistic value image.
		/// </summary>
		/// <param name="chararisticValueImage">The chararistic value image.</param>
		/// <returns>IChararisticValueImage object with using the context of the service</returns>
		Task<IChararisticValueImage> AddOrUpdateChararisticValueImage(IChararisticValueImage chararisticValueImage);

		/// <summary>
		/// Adds the or update chararistic image.
		/// </summary>
		/// <param name="chararisticImage">The chararistic image.</param>
		/// <returns>IChararisticImage object with using the context of the service</returns>
		Task<IChararisticImage> AddOrUpdateChararisticImage(IChararisticImage chararisticImage);



		/// <summary>
		/// Adds the chararistic to group.
		/// </summary>
		/// <param name="chararisticId">The chararistic identifier.</param>
		/// <param name="groupId">The group identifier.</param>
		Task AddChararisticToGroup(int chararisticId, int groupId);

		/// <summary>
		/// Removes the chararistic from group.
		/// </summary>
		/// <param name="chararisticId">The chararistic identifier.</param>
		/// <param name="groupId">The group identifier.</param>
		Task RemoveChararisticFromGroup(int chararisticId, int groupId);

		/// <summary>
		/// Gets the chararistics in group.
		/// </summary>
		/// <param name="groupId">The group identifier.</param>
		IQueryable<IMerkmal> GetChararisticsInGroup(int groupId);

		/// <summary>
		/// Gets the groups from chararistic.
		/// </summary>
		/// <param name="chararisticId">The chararistic identifier.</param>
		IQueryable<IChararisticGroup> GetGroupsFromChararistic(int chararisticId);

		/// <summary>
		/// Gets the chararistics in group.
		/// </summary>
		/// <param name="groupId">The group identifier.</param>
		Task<IEnumerable<IMerkmal>> GetChararisticsInGroupAsync(int groupId);

		/// <summary>
		/// Gets the groups from chararistic.
		/// </summary>
		/// <param name="chararisticId">The chararistic identifier.</param>
		Task<IEnumerable<IChararisticGroup>> GetGroupsFromChararisticAsync(int chararisticId);

		/// <summary>
		/// The chararistic pairs
		/// </summary>
		IEnumerable<KeyValuePair<string, string>> ChararisticValuePairs { get; }


		/// <summary>
		/// Deletes the chararistic from database.
		/// </summary>
		/// <param name="chararisticId">The chararistic identifier.</param>
		Task DeleteChararistic(int chararisticId);

		/// <summary>
		/// Deletes the chararistic value from database.
		/// </summary>
		/// <param name="chararisticValueId">The chararistic value identifier.</param>
		Task DeleteChararisticValue(int chararisticValueId);

		/// <summary>
		/// Deletes the chararistic group from database.
		/// </summary>
		/// <param name="chararisticGroupId">The chararistic group identifier.</param>
		Task DeleteChararisticGroup(int chararisticGroupId);

		/// <summary>
		/// Deletes the chararistic value language from the database.
		/// </summary>
		Task DeleteChararisticValueLanguage(int chararisticValueId, int languageId);

		/// <summary>
		/// Deletes the chararistic language from the database.
		/// </summary>
		Task DeleteChararisticLanguage(int chararisticId, int languageId);

		/// <summary>
		/// Deletes the chararistic value image from database.
		/// </summary>
		/// <param name="chararisticValueImageId">The chararistic value image identifier.</param>
		Task DeleteChararisticValueImage(int chararisticValueImageId);

		/// <summary>
		/// Deletes the chararistic image from database.
		/// </summary>
		/// <param name="chararisticImageId">The chararistic image identifier.</param>
		Task DeleteChararisticImage(int chararisticImageId);
	}
}
