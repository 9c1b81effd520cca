using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;

namespace SharedJtlWawiDb1_0
{
    internal partial class ChararisticService : EfBaseChararisticService<JtlWawiDbContext, ChararisticService>
    {
        /// <summary>Removes the <see cref="ChararisticGroup" /> with the specified id and its characteristic assignments.</summary>
        /// <param name="chararisticGroupId">The id of the ChararisticGroup.</param>
        /// <returns><see cref="Task" /> containing the result of the asynchronous operation.</returns>
        public async Task RemoveChararisticGroupByIdAsync(int chararisticGroupId)
        {
            this.CheckDisposed();
            // The existence check keeps a missing id a no-op with no save; RemoveRange then loads
            // every matching row, so several rows sharing the id all go.
            if (await this.Context.ChararisticGroups.AnyAsync(x => x.MerkmalGruppeId == chararisticGroupId))
            {
                this.Context.ChararisticGroups.RemoveRange(this.Context.ChararisticGroups.Where(x => x.MerkmalGruppeId == chararisticGroupId));
                // Links are removed by group id even when no characteristic rows match them.
                this.Context.MerkmalGruppeMerkmals.RemoveRange(this.Context.MerkmalGruppeMerkmals.Where(x => x.MerkmalGruppeId == chararisticGroupId));
                // Both removals commit together in this one save, so a group and its links are
                // deleted together or not at all; the lambda makes each retry call
                // SaveChangesAsync again.
                await this.ExceptionService.ProcessWithRetryAsync<int>(() => this.Context.SaveChangesAsync());
            }
        }

        /// <summary>Removes the <see cref="ChararisticImage" /> with the specified id.</summary>
        /// <param name="chararisticImageId">The id of the ChararisticImage.</param>
        /// <returns><see cref="Task" /> containing the result of the asynchronous operation.</returns>
        public async Task RemoveChararisticImageByIdAsync(int chararisticImageId)
        {
            this.CheckDisposed();
            if (await this.Context.ChararisticImages.AnyAsync(x => x.MerkmalBildPlattformId == chararisticImageId))
            {
                this.Context.ChararisticImages.RemoveRange(this.Context.ChararisticImages.Where(x => x.MerkmalBildPlattformId == chararisticImageId));
                // Each retry calls SaveChangesAsync again on the same context.
                await this.ExceptionService.ProcessWithRetryAsync<int>(() => this.Context.SaveChangesAsync());
            }
        }
    }
}
