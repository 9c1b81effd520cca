/*
 * Deletes characteristic groups, images, values and their per-language names through the shared EF
 * context. Each method calls CheckDisposed, returns early when an AnyAsync lookup finds no
 * matching row, queues removals on the context, and then commits them with one SaveChangesAsync
 * call wrapped in the exception service's retry. Nothing is written until that save, so all
 * removals queued by one method are committed together.
 */
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;

namespace SharedJtlWawiDb1_0
{
    // ReSharper disable once UnusedType.Global
    // ReSharper disable once ClassNeverInstantiated.Global
    internal partial class ChararisticService : EfBaseChararisticService<JtlWawiDbContext, ChararisticService>
    {
        #region Public Methods

        public override async Task DeleteChararisticGroup(int chararisticGroupId)
        {
            // Runs before the context is touched, in every method here.
            CheckDisposed();

            // An unknown id returns without error or a database write, so a repeated delete does
            // nothing.
            if (!await Context.ChararisticGroups.AnyAsync(x => x.MerkmalGruppeId == chararisticGroupId))
            {
                return;
            }

            Context.ChararisticGroups.RemoveRange(Context.ChararisticGroups.Where(x => x.MerkmalGruppeId == chararisticGroupId));
            // The group's link rows are queued with the group so both go out in the same save; the
            // characteristics the links point to are not removed.
            Context.MerkmalGruppeMerkmals.RemoveRange(Context.MerkmalGruppeMerkmals.Where(x => x.MerkmalGruppeId == chararisticGroupId));

            // The lambda is passed rather than its task, so each retry attempt calls
            // SaveChangesAsync again on the same tracked changes.
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
        }

        public override async Task DeleteChararisticImage(int chararisticImageId)
        {
            CheckDisposed();

            if (!await Context.ChararisticImages.AnyAsync(x => x.MerkmalBildPlattformId == chararisticImageId))
            {
                return;
            }

            Context.ChararisticImages.RemoveRange(Context.ChararisticImages.Where(x => x.MerkmalBildPlattformId == chararisticImageId));

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
        }

        public override async Task DeleteChararisticLanguage(int chararisticId, int languageId)
        {
            CheckDisposed();

            // Only the characteristic itself is checked, not the language row, so an existing
            // characteristic with no name in this language still reaches the save with nothing
            // queued.
            if (!await Context.Characteristics.AnyAsync(x => x.MerkmalId == chararisticId))
            {
                return;
            }


            // Both keys must match, so the characteristic and its names in other languages stay.
            Context.CharacteristicLanguages.RemoveRange(Context.CharacteristicLanguages.Where(x => x.MerkmalId == chararisticId && x.SprachId == languageId));

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
        }

        public override async Task DeleteChararisticValue(int chararisticValueId)
        {
            CheckDisposed();

            if (!await Context.CharacteristicValues.AnyAsync(x => x.MerkmalWertId == chararisticValueId))
            {
                return;
            }

            // Language names and images that reference the value are queued alongside the value
            // row, so one save removes the value with everything keyed to it.
            Context.CharacteristicValueLanguages.RemoveRange(Context.CharacteristicValueLanguages.Where(x => x.MerkmalWertId == chararisticValueId));
            Context.ChararisticValueImages.RemoveRange(Context.ChararisticValueImages.Where(x => x.MerkmalwertId == chararisticValueId));
            Context.CharacteristicValues.RemoveRange(Context.CharacteristicValues.Where(x => x.MerkmalWertId == chararisticValueId));

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
        }

        public override async Task DeleteChararisticValueImage(int chararisticValueImageId)
        {
            CheckDisposed();

            if (!await Context.ChararisticValueImages.AnyAsync(x => x.MerkmalwertBildPlattformId == chararisticValueImageId))
            {
                return;
            }

            Context.ChararisticValueImages.RemoveRange(Context.ChararisticValueImages.Where(x => x.MerkmalwertBildPlattformId == chararisticValueImageId));

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
        }

        public override async Task DeleteChararisticValueLanguage(int chararisticValueId, int languageId)
        {
            CheckDisposed();

            // Unlike DeleteChararisticLanguage, this checks the exact value and language pair, so
            // a missing translation returns before any save.
            if (!await Context.CharacteristicValueLanguages.AnyAsync(x => x.MerkmalWertId == chararisticValueId && x.SprachId == languageId))
            {
                return;
            }

            Context.CharacteristicValueLanguages.RemoveRange(Context.CharacteristicValueLanguages.Where(x => x.MerkmalWertId == chararisticValueId && x.SprachId == languageId));

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
        }
        #endregion
    }
}
