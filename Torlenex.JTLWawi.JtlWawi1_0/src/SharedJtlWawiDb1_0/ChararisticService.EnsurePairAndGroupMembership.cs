/*
 * Resolves a characteristic and one of its values by their text in one language, creating any
 * database rows that are missing, and manages the link rows that tie characteristics to
 * characteristic groups. EnsureChararisticPair looks up the name row first, then the value text
 * restricted to that characteristic, and hands creation to two private helpers that each save a
 * main row before its language row. The group queries join through the link table and return
 * deferred queries, while the removal deletes link rows only. Every public member calls
 * CheckDisposed before touching the shared Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data.Entity;
using System.IO;
using Torlenex.Utils;
using System.Linq.Expressions;
using Catel.Collections;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Modell = Torlenex.JTLWawi.Modell;

namespace SharedJtlWawiDb1_0
{
    partial class ChararisticService : EfBaseChararisticService<JtlWawiDbContext, ChararisticService>
    {


        /// <summary>Gets a pair of chararistic and chararisticvalues. If the element isn't found, it will be created</summary>
        /// <returns>Pair of chararistic and chararisticValue</returns>
        public async override Task<KeyValuePair<Modell.IMerkmal, Modell.IMerkmalWert>> EnsureChararisticPair(string chararistic, string chararisticValue, int langaugeId = 0)
        {
            CheckDisposed();

            // A language id of 0 means no language was given, and it is replaced by the default,
            // so every lookup and every created row below carries that default id.
            if (langaugeId == 0)
                langaugeId = GetDefaultLanguage();


            // The name lookup matches only on exact text and language. The value lookup runs once
            // the characteristic is resolved and also matches on the characteristic that owns it.
            Task<CharacteristicLanguage> existsChararisticTask =
                Context
                .CharacteristicLanguages
                .FirstOrDefaultAsync(x => x.Name == chararistic && x.SprachId == langaugeId);



            var charValueLanguage = await existsChararisticTask;
            //charakteristik vorhanden?
            Characteristic charType;
            // With no name row in this language, a new characteristic and its name row are
            // created. For example, with no existing rows for either the name or the value, one
            // call performs four saves: characteristic, name, value and value text.
            if (charValueLanguage == null)
            {
                var chararisticElement = await CreateChararisticElement(chararistic, langaugeId);
                charType = chararisticElement.Item1;
                charValueLanguage = chararisticElement.Item2;
            }
            else
            {
                var chararisticId = charValueLanguage.MerkmalId;
                charType =
                    await Context
                    .Characteristics
                    .SingleOrDefaultAsync(x => x.MerkmalId == chararisticId);

                // A name row whose characteristic row is gone is dropped and replaced. The Remove
                // is only staged here and is written by the first save inside
                // CreateChararisticElement.
                if (charType == null)
                {
                    Context.CharacteristicLanguages.Remove(charValueLanguage);
                    var chararisticElement = await CreateChararisticElement(chararistic, langaugeId);
                    charType = chararisticElement.Item1;
                    charValueLanguage = chararisticElement.Item2;
                }
            }




            var charTypeId = charType.MerkmalId;
            CharacteristicValueLanguage charValLanguage =
                await Context
                .CharacteristicValueLanguages
                .FirstOrDefaultAsync(x => x.Wert == chararisticValue && x.SprachId == langaugeId
                    && Context.CharacteristicValues.Any(v => v.MerkmalWertId == x.MerkmalWertId && v.MerkmalId == charTypeId));

            CharacteristicValue charValType;
            // If no text row matches for this characteristic, a new value row and its text row are
            // created under charType.
            if (charValLanguage == null)
            {
                charValType = await CreateChararisticValueElement(chararisticValue, langaugeId, charType);
            }
            else
            {
                // The found value text belongs to the characteristic resolved above, so its value
                // row is reused.
                charValType =
                    await Context
                    .CharacteristicValues
                    .SingleOrDefaultAsync(x => x.MerkmalWertId == charValLanguage.MerkmalWertId && x.MerkmalId == charType.MerkmalId);
            }


            // Existing and newly created rows are returned the same way, as their model
            // interfaces.
            return new KeyValuePair<Modell.IMerkmal, Modell.IMerkmalWert>(charType, charValType);
        }

        /// <summary>
        /// Builds a value row owned by charType, then its text row in the given language, and
        /// returns the value row.
        /// </summary>
        private async Task<CharacteristicValue> CreateChararisticValueElement(string chararisticValue, int langaugeId, Characteristic charType)
        {
            var charValType = Context.CharacteristicValues.Create();
            charValType.MerkmalId = charType.MerkmalId;
            Context.CharacteristicValues.Add(charValType);
            // Saved before the text row is built so that the value's key is set when the text row
            // copies it. The two saves are separate, so if the second one fails the value row
            // stays without any text.
            await ExceptionService.ProcessWithRetryAsync(async () => await Context.SaveChangesAsync());

            var charValLanguage = Context.CharacteristicValueLanguages.Create();
            charValLanguage.Wert = chararisticValue;
            charValLanguage.SprachId = langaugeId;
            charValLanguage.MerkmalWertId = charValType.MerkmalWertId;
            Context.CharacteristicValueLanguages.Add(charValLanguage);
            await ExceptionService.ProcessWithRetryAsync(async () => await Context.SaveChangesAsync());
            return charValType;
        }

        /// <summary>
        /// Creates a characteristic of type UserInput and its name row in the given language, and
        /// returns both.
        /// </summary>
        private async Task<Tuple<Characteristic, CharacteristicLanguage>>
            CreateChararisticElement(string chararistic, int langaugeId)
        {
            var charType = Context.Characteristics.Create();
            charType.Typ = Modell.NMerkmalType.UserInput;
            Context.Characteristics.Add(charType);
            // This save also writes any removal the caller staged, and it sets the
            // characteristic's key before the name row copies it.
            await ExceptionService.ProcessWithRetryAsync(async () => await Context.SaveChangesAsync());


            var charValueLanguage = Context.CharacteristicLanguages.Create();
            charValueLanguage.Name = chararistic;
            charValueLanguage.SprachId = langaugeId;
            charValueLanguage.MerkmalId = charType.MerkmalId;
            Context.CharacteristicLanguages.Add(charValueLanguage);
            await ExceptionService.ProcessWithRetryAsync(async () => await Context.SaveChangesAsync());


            return new Tuple<Characteristic, CharacteristicLanguage>(charType, charValueLanguage);
        }




        public override IQueryable<Modell.IMerkmal> GetChararisticsInGroup(int groupId)
        {
            CheckDisposed();

            // Joins characteristics to the link table on MerkmalId, so a characteristic linked to
            // the group more than once appears once per link row. The query is deferred and runs
            // only when the caller enumerates it.
            var resultQuery =
                from t in Context.Characteristics
                join g in Context.MerkmalGruppeMerkmals on t.MerkmalId equals g.MerkmalId
                where g.MerkmalGruppeId == groupId
                select t;

            return resultQuery;
        }

        /// <summary>Gets the chararistics group(s) from a chararistic</summary>
        public override IQueryable<IChararisticGroup> GetGroupsFromChararistic(int chararisticId)
        {
            CheckDisposed();

            // Joins groups to the link table on the group id, so duplicate link rows yield
            // duplicate groups. Like the query above, it runs only when enumerated.
            var resultQuery =
                from t in Context.ChararisticGroups
                join g in Context.MerkmalGruppeMerkmals on t.MerkmalGruppeId equals g.MerkmalGruppeId
                where g.MerkmalId == chararisticId
                select t;

            return resultQuery;
        }



        /// <Summary>Es wird lediglich eine Verbindung zwischen einem Merkmal &amp; einer Merkmalsgruppe gelöst</Summary>
        public async override Task RemoveChararisticFromGroup(int chararisticId, int groupId)
        {
            CheckDisposed();

            // Returns without saving when no link exists, so an absent link is not treated as an
            // error.
            if (!await
                Context
                .MerkmalGruppeMerkmals
                .AnyAsync(x => x.MerkmalId == chararisticId && x.MerkmalGruppeId == groupId))
                return;

            // Removes every matching link row, duplicates included.
            Context.MerkmalGruppeMerkmals.RemoveRange(
                Context.MerkmalGruppeMerkmals
                .Where(x => x.MerkmalId == chararisticId && x.MerkmalGruppeId == groupId));

            // The save is retried through ExceptionService, like every other save in this class.
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
        }

    }
}
