/*
 * Writes one characteristic-related record per call (characteristic image, characteristic
 * language, value, value image, value language) through the shared JtlWawiDbContext. Each method
 * follows the same sequence: check disposal, validate the argument, cast it to its concrete entity
 * type, hand it to the set's Update with a key predicate, then save with retry. Each returns the
 * same instance it received.
 */
using Catel;
using Catel.Logging;
using System;
using System.Data.Entity;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using Torlenex.DbTool;
using Torlenex.JTLWawi.Modell.ProductManagement;
using System.Linq.Expressions;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;

namespace SharedJtlWawiDb1_0
{
    internal partial class ChararisticService : EfBaseChararisticService<JtlWawiDbContext, ChararisticService>
    {
        #region Merkmal



        public override async Task<IChararisticImage> UpdateOrCreateChararisticImageAsync(IChararisticImage chararisticImage)
        {
            // Runs before any Context access, so a disposed service fails here rather than deep
            // inside the data layer.
            CheckDisposed();

            Argument.IsNotNull(() => chararisticImage);
            // The cast below needs the concrete entity class; this check rejects other
            // implementations of the interface with an argument error instead of an
            // InvalidCastException.
            Argument.IsOfType(() => chararisticImage, typeof(ChararisticImage));

            var value = (ChararisticImage)chararisticImage;
            // Rows are matched only by the platform image id, so the other fields of the passed
            // image do not take part in the match.
            Context.ChararisticImages.Update(v => v.MerkmalBildPlattformId == value.MerkmalBildPlattformId, value);

            // Only the save is wrapped in the retry, so a transient failure repeats SaveIntern
            // without queuing the Update a second time.
            await ExceptionService.ProcessWithRetryAsync(() => SaveIntern());

            // The caller gets back its own object, not a copy reloaded from the database.
            return value;
        }

        #endregion

        #region MerkmalSprache

        public override async Task<IMerkmalSprache> UpdateOrCreateChararisticLanguageAsync(IMerkmalSprache chararisticLanguage)
        {
            CheckDisposed();

            Argument.IsNotNull(() => chararisticLanguage);
            Argument.IsOfType(() => chararisticLanguage, typeof(CharacteristicLanguage));

            var value = (CharacteristicLanguage)chararisticLanguage;
            // The key is composite: with MerkmalId 5 and SprachId 1, a row for MerkmalId 5 with
            // SprachId 2 does not match and is left as it is.
            Context.CharacteristicLanguages.Update(v => v.MerkmalId == value.MerkmalId && v.SprachId == value.SprachId, value);

            await ExceptionService.ProcessWithRetryAsync(() => SaveIntern());

            return value;
        }

        #endregion

        #region MerkmalWert


        public override async Task<IMerkmalWert> UpdateOrCreateChararisticValueAsync(IMerkmalWert chararisticValue)
        {
            CheckDisposed();

            Argument.IsNotNull(() => chararisticValue);
            Argument.IsOfType(() => chararisticValue, typeof(CharacteristicValue));

            var value = (CharacteristicValue)chararisticValue;
            // Matched by the value id alone, unlike the language variants.
            Context.CharacteristicValues.Update(v => v.MerkmalWertId == value.MerkmalWertId, value);

            await ExceptionService.ProcessWithRetryAsync(() => SaveIntern());

            return value;
        }

        #endregion

        #region MerkmalWertBild


        public override async Task<IChararisticValueImage> UpdateOrCreateChararisticValueImageAsync(IChararisticValueImage chararisticValueImage)
        {
            CheckDisposed();

            Argument.IsNotNull(() => chararisticValueImage);
            Argument.IsOfType(() => chararisticValueImage, typeof(ChararisticValueImage));

            var value = (ChararisticValueImage)chararisticValueImage;
            // The predicate uses MerkmalwertBildPlattformId as spelled on the entity.
            Context.ChararisticValueImages.Update(v => v.MerkmalwertBildPlattformId == value.MerkmalwertBildPlattformId, value);

            await ExceptionService.ProcessWithRetryAsync(() => SaveIntern());

            return value;
        }
        #endregion

        #region MerkmalWertSprache

        public override async Task<IMerkmalWertSprache> UpdateOrCreateChararisticValueLanguageAsync(IMerkmalWertSprache chararisticValueLanguage)
        {
            CheckDisposed();

            Argument.IsNotNull(() => chararisticValueLanguage);
            Argument.IsOfType(() => chararisticValueLanguage, typeof(CharacteristicValueLanguage));

            var value = (CharacteristicValueLanguage)chararisticValueLanguage;
            // Same composite pattern as the characteristic language: value id and language id must
            // both match.
            Context.CharacteristicValueLanguages.Update(v => v.MerkmalWertId == value.MerkmalWertId && v.SprachId == value.SprachId, value);


            await ExceptionService.ProcessWithRetryAsync(() => SaveIntern());

            return value;
        }
        #endregion

    }
}
