/*
 * Declares the characteristic catalogue each database version supplies: characteristics, their
 * values, groups, images and per-language rows, both as queryable sets and as asynchronous create,
 * update and delete operations. Several entities have three abstract write entry points
 * (AddOrUpdate, Create…Async and UpdateOrCreate…Async), so each version decides how they differ.
 * Virtual members throw NotImplementedException unless a derived service overrides them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract partial class EfBaseChararisticService<TContext, TService>
    {
        /// <summary>
        /// Links a characteristic to a group by ids; RemoveChararisticFromGroup below takes the
        /// same pair of ids.
        /// </summary>
        public abstract Task AddChararisticToGroup(int chararisticId, int groupId);

        public abstract Task<IMerkmal> AddOrUpdateChararistic(IMerkmal chararistic);

        public abstract Task<IChararisticGroup> AddOrUpdateChararisticGroup(IChararisticGroup chararisticGroup);

        public abstract Task<IChararisticImage> AddOrUpdateChararisticImage(IChararisticImage chararisticImage);

        public abstract Task<IMerkmalSprache> AddOrUpdateChararisticLanguage(IMerkmalSprache chararisticLanguage);

        public abstract Task<IMerkmalWert> AddOrUpdateChararisticValue(IMerkmalWert chararisticValue);

        public abstract Task<IChararisticValueImage> AddOrUpdateChararisticValueImage(IChararisticValueImage chararisticValueImage);

        public abstract Task<IMerkmalWertSprache> AddOrUpdateChararisticValueLanguage(IMerkmalWertSprache chararisticValueLanguage);

        public abstract IQueryable<IChararisticGroup> ChararisticGroups { get; }

        public abstract IQueryable<IChararisticImage> ChararisticImages { get; }

        public abstract IQueryable<IMerkmalSprache> ChararisticLanguages { get; }

        public abstract IQueryable<IChararisticValueImage> ChararisticValueImages { get; }

        public abstract IQueryable<IMerkmalWertSprache> ChararisticValueLanguages { get; }

        /// <summary>
        /// Unlike the other sets, this is a plain enumerable of string pairs, and it throws
        /// NotImplementedException here.
        /// </summary>
        public virtual IEnumerable<KeyValuePair<string, string>> ChararisticValuePairs => throw new NotImplementedException();

        public abstract IQueryable<IMerkmalWert> ChararisticValues { get; }

        public abstract IQueryable<IMerkmal> Chararistics { get; }

        public abstract Task DeleteChararistic(int chararisticId);

        public abstract Task DeleteChararisticGroup(int chararisticGroupId);

        public abstract Task DeleteChararisticImage(int chararisticImageId);

        /// <summary>
        /// Language rows are addressed by the owning id plus a language id, not by a row id of
        /// their own.
        /// </summary>
        public abstract Task DeleteChararisticLanguage(int chararisticId, int languageId);

        public abstract Task DeleteChararisticValue(int chararisticValueId);

        public abstract Task DeleteChararisticValueImage(int chararisticValueImageId);

        public abstract Task DeleteChararisticValueLanguage(int chararisticValueId, int languageId);

        /// <summary>
        /// Takes names rather than ids and returns the characteristic with its value as one pair;
        /// the language id defaults to 0.
        /// </summary>
        public abstract Task<KeyValuePair<IMerkmal, IMerkmalWert>> EnsureChararisticPair(string chararistic, string chararisticValue, int langaugeId = 0);

        public abstract IQueryable<IMerkmal> GetChararisticsInGroup(int groupId);

        /// <summary>
        /// The asynchronous forms of the two group lookups throw NotImplementedException here,
        /// while their IQueryable forms are abstract.
        /// </summary>
        public virtual Task<IEnumerable<IMerkmal>> GetChararisticsInGroupAsync(int groupId) => throw new NotImplementedException();

        public abstract IQueryable<IChararisticGroup> GetGroupsFromChararistic(int chararisticId);

        public virtual Task<IEnumerable<IChararisticGroup>> GetGroupsFromChararisticAsync(int chararisticId) => throw new NotImplementedException();

        public abstract Task RemoveChararisticFromGroup(int chararisticId, int groupId);

        /// <summary>
        /// Declared alongside AddChararisticToGroup with the same id pair.
        /// </summary>
        public abstract Task AssignChararisticToChararisticGroupsAsync(int chararisticId, int groupId);

        public abstract Task<IMerkmal> CreateChararisticAsync(IMerkmal chararistic);

        public abstract Task<IChararisticGroup> CreateChararisticGroupAsync(IChararisticGroup chararisticGroup);

        public abstract Task<IChararisticImage> CreateChararisticImageAsync(IChararisticImage chararisticImage);

        public abstract Task<IMerkmalWert> CreateChararisticValueAsync(IMerkmalWert chararisticValue);

        public abstract Task<IChararisticValueImage> CreateChararisticValueImageAsync(IChararisticValueImage chararisticValueImage);

        public abstract Task<IMerkmalWertSprache> CreateChararisticValueLanguageAsync(IMerkmalWertSprache chararisticValueLanguage);

        /// <summary>
        /// Addresses the value language row by language id and value id, takes the text, and
        /// returns the row.
        /// </summary>
        public abstract Task<IMerkmalWertSprache> CreateOrUpdateCharacteristicValueLanguageAsync(int languageId, int chararisticValueId, string value);

        /// <summary>
        /// Takes names, not ids; unlike EnsureChararisticPair, this method gives the language id no
        /// default.
        /// </summary>
        public abstract Task CreateOrUpdateChararisticLanguageAsync(string chararistic, int langaugeId, string chararisticValue);

        public abstract Task<IChararisticImage> UpdateOrCreateChararisticImageAsync(IChararisticImage chararisticImage);

        public abstract Task<IMerkmalSprache> UpdateOrCreateChararisticLanguageAsync(IMerkmalSprache chararisticLanguage);

        public abstract Task<IMerkmalWert> UpdateOrCreateChararisticValueAsync(IMerkmalWert chararisticValue);

        public abstract Task<IChararisticValueImage> UpdateOrCreateChararisticValueImageAsync(IChararisticValueImage chararisticValueImage);

        public abstract Task<IMerkmalWertSprache> UpdateOrCreateChararisticValueLanguageAsync(IMerkmalWertSprache chararisticValueLanguage);

        /// <summary>
        /// Returns the same pair shape as EnsureChararisticPair, but the language id must be
        /// passed.
        /// </summary>
        public abstract Task<KeyValuePair<IMerkmal, IMerkmalWert>> CreateChararisticAndValueAsync(string chararistic, int langaugeId, string chararisticValue);

        /// <summary>
        /// Abstract asynchronous list counterparts of the group lookups.
        /// </summary>
        public abstract Task<IEnumerable<IMerkmal>> GetAllChararisticsFromGroupAsync(int groupId);

        public abstract Task<IEnumerable<IChararisticGroup>> GetAllChararisticsFromChararistic(int chararisticId);
    }
}
