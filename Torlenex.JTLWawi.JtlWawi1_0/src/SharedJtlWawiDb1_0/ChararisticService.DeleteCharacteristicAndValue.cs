/*
 * Removes a characteristic, or a single characteristic value, together with the rows that
 * reference it, through the service's Entity Framework context. Each method first checks that the
 * id exists. It then stages removals of the language, image and link rows along with the parent
 * row. Finally it commits everything with one SaveChangesAsync call passed to
 * ExceptionService.ProcessWithRetryAsync.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Common.Logging;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;

namespace SharedJtlWawiDb1_0
{
    internal partial class ChararisticService: EfBaseChararisticService<JtlWawiDbContext, ChararisticService>
    {

        public async Task DeleteCharacteristic(int chararisticId)
        {
            CheckDisposed();
            // An unknown id leaves the context untouched, and the method returns without saving or
            // throwing.
            if(await Context.Characteristics.AnyAsync(x => x.MerkmalId == chararisticId))
            {
                // RemoveRange enumerates the query, loading the matching rows and marking them
                // deleted; nothing reaches the database until the save below.
                Context.CharacteristicLanguages.RemoveRange(Context.CharacteristicLanguages.Where(x => x.MerkmalId == chararisticId));
                Context.ChararisticImages.RemoveRange(Context.ChararisticImages.Where(x => x.MerkmalId == chararisticId));
                // The values are loaded into an array because each MerkmalWertId is needed to find
                // that value's language and image rows, and the same entities are removed
                // afterwards.
                var characteristicValues = await Context.CharacteristicValues.Where(x => x.MerkmalId == chararisticId).ToArrayAsync();
                foreach (var characteristicValue in characteristicValues)
                {
                    // Each value runs its own two queries, so a characteristic with 5 values makes
                    // 10 loads here.
                    Context.CharacteristicValueLanguages.RemoveRange(Context.CharacteristicValueLanguages.Where(x => x.MerkmalWertId == characteristicValue.MerkmalWertId));
                    Context.ChararisticValueImages.RemoveRange(Context.ChararisticValueImages.Where(x => x.MerkmalwertId == characteristicValue.MerkmalWertId));
                }
                Context.CharacteristicValues.RemoveRange(characteristicValues);
                Context.MerkmalGruppeMerkmals.RemoveRange(Context.MerkmalGruppeMerkmals.Where(x => x.MerkmalId == chararisticId));
                Context.Characteristics.RemoveRange(Context.Characteristics.Where(x => x.MerkmalId == chararisticId));
                // Every removal staged above is sent in this one save.
                await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            }            
        }


        public async Task DeleteCharacteristicValue(int chararisticValueId)
        {
            CheckDisposed();
            // Same existence check as above: a missing value id is ignored.
            if(await Context.CharacteristicValues.AnyAsync(x => x.MerkmalWertId == chararisticValueId))
            {
                Context.CharacteristicValueLanguages.RemoveRange(Context.CharacteristicValueLanguages.Where(x => x.MerkmalWertId == chararisticValueId));
                Context.ChararisticValueImages.RemoveRange(Context.ChararisticValueImages.Where(x => x.MerkmalwertId == chararisticValueId));
                // Only the value and its own language and image rows go; the owning characteristic
                // and its group links stay.
                Context.CharacteristicValues.RemoveRange(Context.CharacteristicValues.Where(x => x.MerkmalWertId == chararisticValueId));
                await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            }
        }
    }
}
