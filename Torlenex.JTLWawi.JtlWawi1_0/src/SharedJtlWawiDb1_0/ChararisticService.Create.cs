/*
 * Stores characteristics, characteristic groups, values, images and per-language value texts
 * through the Entity Framework context in Context. Most Create methods accept an interface,
 * require the concrete entity type, pass the entity to the matching set's Update together with a
 * predicate on its key, save through ExceptionService.ProcessWithRetryAsync and return the same
 * object. The two CreateOrUpdate methods first look for an existing language row and either change
 * its text or build a new one. The value-language variant then saves through
 * CreateChararisticValueLanguageAsync, while the characteristic-language variant adds the row and
 * saves it itself. Every public method here calls CheckDisposed before touching Context.
 */
using Catel;
using System;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Linq.Expressions;
using Torlenex.JTLWawi.Modell;
using System.Data.Entity;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace SharedJtlWawiDb1_0
{
    partial class ChararisticService : EfBaseChararisticService<JtlWawiDbContext, ChararisticService>
    {
        #region AssignChararisticToChararisticGroupsAsync

        /// <summary>
        /// Adds a link row only when the characteristic exists, the group exists and the pair is
        /// not linked yet. If any check fails the method returns without saving or signalling, so
        /// calling it twice for the same pair leaves one link.
        /// </summary>
        public override async Task AssignChararisticToChararisticGroupsAsync(int chararisticId, int groupId)
        {
            CheckDisposed();
            if (await Context.Characteristics.AnyAsync(x => x.MerkmalId == chararisticId))//Check if chararistic id exists
            {
                if (await Context.ChararisticGroups.AnyAsync(x => x.MerkmalGruppeId == groupId)) //Check if group exists
                {
                    // Without this check a repeated call would add a second link row for the same
                    // characteristic and group.
                    if (!await Context.MerkmalGruppeMerkmals.AnyAsync(x => x.MerkmalId == chararisticId && x.MerkmalGruppeId == groupId))//check if its not assigned already
                    {
                        Context.MerkmalGruppeMerkmals.Add(new MerkmalGruppeMerkmal
                        {
                            MerkmalGruppeId = groupId,
                            MerkmalId = chararisticId                            
                        });

                        // The save runs only after the new link has been added, and it is wrapped
                        // so that ExceptionService can retry it.
                        await ExceptionService.ProcessWithRetryAsync(() =>  Context.SaveChangesAsync());
                    }
                }
            }
        }
        #endregion AssignChararisticToChararisticGroupsAsync

        #region CreateChararisticAsync

        /// <summary>
        /// The method name says create, but the entity goes to Update keyed on MerkmalId, and the
        /// caller gets back the same instance that was passed in.
        /// </summary>
        public async override Task<IMerkmal> CreateChararisticAsync(IMerkmal chararistic)
        {
            CheckDisposed();
            Argument.IsNotNull(() => chararistic);
            Argument.IsOfType(() => chararistic, typeof(Characteristic));
            // Argument.IsOfType has already thrown for any other type, so this cast does not
            // produce null here.
            var value = chararistic as Torlenex.JTLWawi.JtlWawi1_0.Entities.Characteristic;

            Context.Characteristics.Update(k => k.MerkmalId == value.MerkmalId, value);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return value;
        }
        #endregion CreateChararisticAsync

        #region CreateChararisticGroupAsync

        public async override Task<IChararisticGroup> CreateChararisticGroupAsync(IChararisticGroup chararisticGroup)
        {
            CheckDisposed();
            Argument.IsNotNull(() => chararisticGroup);
            Argument.IsOfType(() => chararisticGroup, typeof(Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticGroup));
            var value = chararisticGroup as Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticGroup;

            // Groups are matched on MerkmalGruppeId, in the same way characteristics are matched
            // on MerkmalId.
            Context.ChararisticGroups.Update(k => k.MerkmalGruppeId == value.MerkmalGruppeId, value);

            await ExceptionService.ProcessWithRetryAsync(() =>  Context.SaveChangesAsync());
            return value;
        }
        #endregion CreateChararisticGroupAsync

        #region CreateChararisticImageAsync

        public async override Task<IChararisticImage> CreateChararisticImageAsync(IChararisticImage chararisticImage)
        {
            CheckDisposed();
            Argument.IsNotNull(() => chararisticImage);
            Argument.IsOfType(() => chararisticImage, typeof(Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticImage));
            var value = chararisticImage as Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticImage;

            // Characteristic images are matched on MerkmalBildPlattformId and not on a
            // characteristic id.
            Context.ChararisticImages.Update(k => k.MerkmalBildPlattformId == value.MerkmalBildPlattformId, value);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return value;
        }

            #endregion CreateChararisticImageAsync


            #region CreateChararisticValueAsync

        public async override Task<IMerkmalWert> CreateChararisticValueAsync(IMerkmalWert chararisticValue)
        {
            CheckDisposed();
            Argument.IsNotNull(() => chararisticValue);
            Argument.IsOfType(() => chararisticValue, typeof(CharacteristicValue));
            var value = chararisticValue as Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicValue;

            Context.CharacteristicValues.Update(k => k.MerkmalWertId == value.MerkmalWertId, value);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return value;
        }
        #endregion CreateChararisticValueAsync

        #region CreateChararisticValueImageAsync

        public async override Task<IChararisticValueImage> CreateChararisticValueImageAsync(IChararisticValueImage chararisticValueImage)
        {
            CheckDisposed();
            Argument.IsNotNull(() => chararisticValueImage);
            Argument.IsOfType(() => chararisticValueImage, typeof(Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticValueImage));
            var value = chararisticValueImage as Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticValueImage;

            // Value images are matched on MerkmalwertBildPlattformId.
            Context.ChararisticValueImages.Update(k => k.MerkmalwertBildPlattformId == value.MerkmalwertBildPlattformId, value);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return value;
        }
        #endregion CreateChararisticValueImageAsync

        #region CreateChararisticValueLanguageAsync

        public async override Task<IMerkmalWertSprache> CreateChararisticValueLanguageAsync(IMerkmalWertSprache chararisticValueLanguage)
        {
            CheckDisposed();
            Argument.IsNotNull(() => chararisticValueLanguage);
            Argument.IsOfType(() => chararisticValueLanguage, typeof(CharacteristicValueLanguage));
            var value = chararisticValueLanguage as Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicValueLanguage;

            // Language texts have no single id, so the match uses both MerkmalWertId and SprachId,
            // which gives one text per value and language.
            Context.CharacteristicValueLanguages.Update(k => k.MerkmalWertId == value.MerkmalWertId && k.SprachId == value.SprachId, value);

            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return value;
        }
            #endregion CreateChararisticValueLanguageAsync


            #region CreateOrUpdateCharacteristicValueLanguageAsync

        /// <summary>
        /// Looks up the text for one value in one language and sets it to the given value, so new
        /// and existing rows both end up in CreateChararisticValueLanguageAsync.
        /// </summary>
        public override async Task<IMerkmalWertSprache> CreateOrUpdateCharacteristicValueLanguageAsync(int languageId, int chararisticValueId, string value)
        {
            CheckDisposed();
            Argument.IsNotNull(() => languageId);
            Argument.IsNotNull(() => chararisticValueId);
            // Empty or whitespace text is rejected before any query runs.
            Argument.IsNotNullOrWhitespace(() => value);
            // SingleOrDefault returns null when no row matches and throws when more than one row
            // shares the value id and language id.
            var description = await Task.Run(() => Context.CharacteristicValueLanguages.SingleOrDefault(x => x.MerkmalWertId == chararisticValueId && x.SprachId == languageId));
            if (description == null)
            {
                // This new row is not added to the set here; it reaches the context only through
                // the Update call in CreateChararisticValueLanguageAsync.
                description = new CharacteristicValueLanguage
                {
                    SprachId = languageId,
                    MerkmalWertId = chararisticValueId,
                    Wert = value
                };
            }
            else
            {
                description.Wert = value;
            }
            // For example, languageId 2, value id 7 and "Rot" with no existing row build a new row
            // (SprachId 2, MerkmalWertId 7, Wert "Rot"), which is then saved with the key match
            // MerkmalWertId 7 and SprachId 2.
            return await CreateChararisticValueLanguageAsync(description);
        }
        #endregion CreateOrUpdateCharacteristicValueLanguageAsync

        #region CreateOrUpdateChararisticLanguageAsync

        /// <summary>
        /// Sets the text for the characteristic found by name in one language, updating the
        /// existing row or attaching a new row to the characteristic's first value.
        /// </summary>
        public override async Task CreateOrUpdateChararisticLanguageAsync(string chararistic, int langaugeId, string chararisticValue)
        {
            CheckDisposed();
            Argument.IsNotNull(() => langaugeId);
            Argument.IsNotNullOrWhitespace(() => chararistic);


            // The characteristic name is turned into the characteristic's id (the "type" in
            // charType), and every later lookup in this method goes by that id.
            int charType = ConvertLanguageStringIntoTypeId(chararistic);
            // The lookup follows MerkmalWert to Merkmal, so it finds a text that belongs to any
            // value of that characteristic, and it throws if the language has more than one such
            // row.
            var charValLanguage = await Context.CharacteristicValueLanguages.SingleOrDefaultAsync(k => k.SprachId == langaugeId && k.MerkmalWert.Merkmal.MerkmalId == charType);
            if(charValLanguage == null)//create new entity
            {
                // Runs only when no text exists yet for this language and type; it takes the
                // characteristic of that id, and FirstOrDefaultAsync gives null when none exists,
                // so the next line then throws.
                var characteristic = await Context.Characteristics.FirstOrDefaultAsync(k => k.MerkmalId == charType);
                // First throws when the characteristic has no values, and the new text always goes
                // to whichever value comes first in Werte.
                var mwr = characteristic.Werte.First();
                var cvl = new CharacteristicValueLanguage()
                {
                    SprachId = langaugeId,
                    MerkmalWertId = mwr.MerkmalWertId,
                    Wert = chararisticValue
                };

                // Unlike the value-language path, the new row is added to the set directly and
                // saved below.
                Context.CharacteristicValueLanguages.Add(cvl);
            }
            else//update value
            {
                // The row was loaded through the context, so changing Wert is enough for the save
                // below to write it.
                charValLanguage.Wert = chararisticValue;
            }

            // One save covers both branches.
            await ExceptionService.ProcessWithRetryAsync(() =>  Context.SaveChangesAsync());

        }

        /// <summary>
        /// Id of the characteristic whose name in a language row is the given text; 0 when no
        /// characteristic has that name.
        /// </summary>
        private int ConvertLanguageStringIntoTypeId(string chararistic)
        {
            // Only the name is compared, not the language, so if several language rows carry the
            // same name the id of the first match is returned.
            return Context.CharacteristicLanguages.Where(x => x.Name == chararistic).Select(x => x.MerkmalId).FirstOrDefault();
        }
            #endregion CreateOrUpdateChararisticLanguageAsync
    }
}
