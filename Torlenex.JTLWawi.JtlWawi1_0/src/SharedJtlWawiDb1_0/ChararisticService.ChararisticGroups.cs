/*
 * Reads and deletes the links between a characteristic and its groups, which are held as rows in
 * the MerkmalGruppeMerkmals table of the shared JtlWawiDbContext. Both methods call CheckDisposed
 * before touching Context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Builder;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace SharedJtlWawiDb1_0
{
    internal partial class ChararisticService : EfBaseChararisticService<JtlWawiDbContext, ChararisticService>
    {
        public async Task<IEnumerable<IChararisticGroup>> GetProductChararisticGroupAsync(int chararisticId)
        {
            CheckDisposed();
            // Joins groups to link rows on MerkmalGruppeId, so a group linked twice appears twice.
            // The query runs as an array before the cast to the interface.
            return (await (from t in Context.ChararisticGroups
                join g in Context.MerkmalGruppeMerkmals on t.MerkmalGruppeId equals g.MerkmalGruppeId
                where g.MerkmalId == chararisticId
                select t).ToArrayAsync()).Cast<IChararisticGroup>();
        }

        public async Task SetChararisticGroupAsync(int chararisticId, int groupId)
        {
            CheckDisposed();
            var alreadyHasCharaGroup =
                await Context.MerkmalGruppeMerkmals.AnyAsync(x =>
                    x.MerkmalId == chararisticId && x.MerkmalGruppeId == groupId);
            // When no link row matches both ids, the method returns without saving.
            if(!alreadyHasCharaGroup)
                return;
            // Every matching link row is deleted, duplicates included.
            Context.MerkmalGruppeMerkmals.RemoveRange(Context.MerkmalGruppeMerkmals.Where(x =>
                    x.MerkmalId == chararisticId && x.MerkmalGruppeId == groupId));
            // The removals are persisted through ExceptionService.ProcessWithRetryAsync.
            await ExceptionService.ProcessWithRetryAsync(() =>
                Context.SaveChangesAsync());
        }
    }
}
