/*
 * Deletes characteristic-value image rows by their MerkmalwertBildPlattformId, and
 * characteristic-value language rows by value id and language id, through the shared EF Context.
 * Both methods follow one pattern: check that the service isn't disposed, stop if nothing matches,
 * mark the matching rows removed, then save.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Catel.Data;
using Common.Logging;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using IMerkmalWert = Torlenex.JTLWawi.Modell.IMerkmalWert;

namespace SharedJtlWawiDb1_0
{
	internal partial class ChararisticService : EfBaseChararisticService<JtlWawiDbContext, ChararisticService>
	{
		public async Task DeleteChararisticValueImageAsync(int chararisticValueImageId)
		{
			CheckDisposed();

			// remove unwanted entities before
			if (await Context.ChararisticValueImages.AnyAsync(x => x.MerkmalwertBildPlattformId == chararisticValueImageId))
			{
				// RemoveRange only marks the loaded rows as deleted; the database delete happens
				// at the SaveChangesAsync that follows.
				Context.ChararisticValueImages.RemoveRange(Context.ChararisticValueImages.Where(x => x.MerkmalwertBildPlattformId == chararisticValueImageId));

				await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
			}
		}

		public async Task DeleteChararisticValueLanguageAsync(int chararisticValueId, int languageId)
		{
			CheckDisposed();

			// remove unwanted entities before
			if (await Context.CharacteristicValueLanguages.AnyAsync(x => x.MerkmalWertId == chararisticValueId && x.SprachId == languageId))
			{
				// Both keys must match, so rows for other languages of the same value are kept.
				Context.CharacteristicValueLanguages.RemoveRange(Context.CharacteristicValueLanguages.Where(x => x.MerkmalWertId == chararisticValueId && x.SprachId == languageId));

				await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
			}
		}
		
    }
}
