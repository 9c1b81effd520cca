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

        public abstract IEnumerable<KeyValuePair<string, string>> ChararisticValuePairs { get; }

        public abstract IQueryable<IMerkmalWert> ChararisticValues { get; }

        public abstract IQueryable<IMerkmal> Chararistics { get; }

        public abstract Task DeleteChararistic(int chararisticId);

        public abstract Task DeleteChararisticGroup(int chararisticGroupId);

        public abstract Task DeleteChararisticImage(int chararisticImageId);

        public abstract Task DeleteChararisticLanguage(int chararisticId, int languageId);

        public abstract Task DeleteChararisticValue(int chararisticValueId);

        public abstract Task DeleteChararisticValueImage(int chararisticValueImageId);

        public abstract Task DeleteChararisticValueLanguage(int chararisticValueId, int languageId);

        public abstract Task<KeyValuePair<IMerkmal, IMerkmalWert>> EnsureChararisticPair(string chararistic, string chararisticValue, int langaugeId = 0);

        public abstract IQueryable<IMerkmal> GetChararisticsInGroup(int groupId);

        public abstract Task<IEnumerable<IMerkmal>> GetChararisticsInGroupAsync(int groupId);

        public abstract IQueryable<IChararisticGroup> GetGroupsFromChararistic(int chararisticId);

        public abstract Task<IEnumerable<IChararisticGroup>> GetGroupsFromChararisticAsync(int chararisticId);

        public abstract Task RemoveChararisticFromGroup(int chararisticId, int groupId);
    }
}
